/*
 * Converts a persistent model to its message type, or to any type, and back.
 */
using Tarantino.Core.Commons.Model;

namespace IxdeNia.Core.Domain
{
    public interface IMapper<TModel, TMessage>
        where TModel : PersistentObject, new()
    {
        TMessage Map(TModel model);

        TMessage2 Map<TMessage2>(TModel model);

        TModel Map(TMessage message);
    }
}
