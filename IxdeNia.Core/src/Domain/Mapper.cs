/*
 * Base class for two-way mapping between a persistent model and a message. Outbound calls funnel
 * into the subclass's generic Map<T, K>. Inbound messages are applied onto the record loaded by
 * the message's id, or onto a new instance.
 */
using System;
using IxdeNia.Core.Domain.Repository;
using Tarantino.Core.Commons.Model;

namespace IxdeNia.Core.Domain
{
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
            // When the repository returns null for the message's id, a fresh TModel is filled
            // instead, so one path serves both create and update.
            var model = _repository.GetById(GetIdFromMessage(message)) ?? new TModel();
            MapToModel(message, model);
            return model;
        }

        public abstract K Map<T, K>(T model);

        protected abstract Guid GetIdFromMessage(TMessage message);

        protected abstract void MapToModel(TMessage message, TModel model);

        protected static DateTime? ToDateTime(string value)
        {
            DateTime result;
            // Null, empty or unparsable text yields null rather than throwing.
            return !DateTime.TryParse(value, out result) ? (DateTime?) null : result;
        }

        protected static int ToInt32(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            // Only null or empty text maps to 0; non-numeric text throws FormatException and
            // out-of-range text throws OverflowException.
            return Convert.ToInt32(value);
        }
    }

}
