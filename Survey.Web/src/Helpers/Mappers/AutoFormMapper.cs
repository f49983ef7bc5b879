using Survey.Core.Domain;
using Tarantino.Core.Commons.Model;

namespace Survey.Web.Helpers.Mappers
{
    /// <summary>
    /// A mapper whose model-to-form direction goes through the AutoMapper maps of WebProfile.
    /// </summary>
    public abstract class AutoFormMapper<TModel, TForm> : Mapper<TModel, TForm>
        where TModel : PersistentObject, new()
    {
        protected AutoFormMapper(IRepository<TModel> repository) : base(repository)
        {
        }

        public override K Map<T, K>(T model)
        {
            return AutoMapper.Mapper.Map<T, K>(model);
        }
    }
}
