using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Base class used by Mappers to convert a Domain Model to a Presentation Model and back.
    /// </summary>
    /// <typeparam name="TModel">The domain model class</typeparam>
    /// <typeparam name="TMessage">The message/presentation class.</typeparam>
    public abstract class Mapper<TModel, TMessage> : IMapper<TModel, TMessage>
        where TModel : PersistentObject, new()
    {
        private readonly IRepository<TModel> _repository;

        protected Mapper(IRepository<TModel> repository)
        {
            _repository = repository;
        }

        public virtual TMessage Map(TModel model)
        {
            return Map<TMessage>(model);
        }

        public TMessage2 Map<TMessage2>(TModel model)
        {
            return Map<TModel, TMessage2>(model);
        }

        public virtual TModel Map(TMessage message)
        {
            // When the repository finds no model for the message's id, a new TModel is filled
            // instead, so the same call serves both updates and creates.
            var model = _repository.GetById(GetIdFromMessage(message)) ?? new TModel();
            MapToModel(message, model);
            return model;
        }

        public abstract K Map<T, K>(T model);

        /// <summary>
        /// The returned id decides the lookup above, so it must be the model's Guid Id.
        /// </summary>
        protected abstract Guid GetIdFromMessage(TMessage message);

        protected abstract void MapToModel(TMessage message, TModel model);
    }
}
