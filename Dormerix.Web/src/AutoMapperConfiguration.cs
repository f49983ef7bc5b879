/*
 * Registers the WebProfile mapping profile with AutoMapper's static mapper in one call.
 */
using Dormerix.Core.Domain;
using AutoMapper;

namespace Dormerix.Web
{
    public class AutoMapperConfiguration
    {
        public static void Configure()
        {
            AutoMapper.Mapper.Initialize(x => x.AddProfile<WebProfile>());
        }
    }

}
