using Dormerix.Core.Domain;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Web.Controllers
{
    /// <summary>
    /// A controller that saves one kind of model through its repository and mapper.
    /// </summary>
    public abstract class SaveController<TModel, TForm> : SmartController
        where TModel : PersistentObject, new()
    {
        readonly IRepository<TModel> _repository;
        readonly IMapper<TModel, TForm> _mapper;

        protected SaveController()
        {
        }

        protected SaveController(IRepository<TModel> repository, IMapper<TModel, TForm> mapper)
        {
            _repository = repository;
            _mapper = mapper;
        }
    }
}
