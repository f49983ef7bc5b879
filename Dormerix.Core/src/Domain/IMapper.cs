/*
 * Converts between a model type and message types, in both directions.
 */
namespace Dormerix.Core.Domain
{
    public interface IMapper<TModel, TMessage> where TModel : new()
    {
        TMessage MapForm(TModel model);

        TMessage2 Map<TMessage2>(TModel model);

        TModel Map(TMessage message);
    }
}
