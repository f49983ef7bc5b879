using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    public class Worksheet : PersistentObject
    {
    }
}
