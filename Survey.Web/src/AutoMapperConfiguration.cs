/*
 * Registers WebProfile's mappings with AutoMapper's static Mapper in one call.
 */
using AutoMapper;

namespace Survey.Web
{
    public class AutoMapperConfiguration
    {
        public static void Configure()
        {
            Mapper.Initialize(x => x.AddProfile<WebProfile>());
        }
    }
}
