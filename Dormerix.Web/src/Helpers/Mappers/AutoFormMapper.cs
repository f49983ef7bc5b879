using System;
using Dormerix.Core.Domain;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Web.Helpers.Mappers
{
    /// <summary>
    /// A mapper whose model-to-form conversions are AutoMapper's maps (see WebProfile).
    /// </summary>
    public abstract class AutoFormMapper<TModel, TForm> : Mapper<TModel, TForm>
        where TModel : PersistentObject, new()
    {
        protected AutoFormMapper(IRepository<TModel> repository)
            : base(repository)
        {
        }

        public override K Map<T, K>(T model)
        {
            return AutoMapper.Mapper.Map<T, K>(model);
        }

        /// <summary>
        /// A form that carries no id stands for a new model.
        /// </summary>
        protected override Guid GetIdFromMessage(TForm form)
        {
            return Guid.Empty;
        }
    }
}
