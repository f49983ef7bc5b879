/*
 * Shadow of a two-way mapper between a model type, which needs a parameterless constructor, and a
 * message type; both Map overloads share the tag Map@1 and differ by parameter type and
 * genericity.
 */
namespace Dormerix.Core.Domain {
    using global::System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("Dormerix.Core.Domain.IMapper`2")]
    public interface IMapper_Accessor<TModel, TMessage> where TModel : new() {
        [ShadowingAttribute("MapForm@1")]
        TMessage MapForm(TModel model);
        [ShadowingAttribute("Map@1")]
        TMessage2 Map<TMessage2>(TModel model);
        [ShadowingAttribute("Map@1")]
        TModel Map(TMessage message);
    }
}
