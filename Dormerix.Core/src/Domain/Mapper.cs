using System;
using Tarantino.Core.Commons.Model;
using Tarantino.Core.Commons.Utility;

namespace Dormerix.Core.Domain
{
    /// <summary>
    /// Base class used by Mappers to convert a Domain Model to a Presentation Model and vis-e-versa.
    /// </summary>
    /// <typeparam name="TModel">The domain model class</typeparam>
    /// <typeparam name="TMessage">The message/presentation class.</typeparam>
    public abstract class Mapper<TModel, TMessage> : IMapper<TModel, TMessage>
        where TModel : PersistentObject, new()
    {
        /// <summary>
        /// Used only by Map(TMessage), to load the existing record before message data is copied
        /// onto it.
        /// </summary>
        private readonly IRepository<TModel> _repository;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="repository"></param>
        protected Mapper(IRepository<TModel> repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// Maps from the Model to the Presentation/Message class.
        /// </summary>
        /// <param name="model">The domain model object.</param>
        /// <returns>The presentation/message object</returns>
        public virtual TMessage MapForm(TModel model)
        {
            // Goes through the generic Map, so a subclass writes its conversion once, in Map<T,
            // K>, for every direction.
            return Map<TMessage>(model);
        }

        /// <summary>
        /// Maps the specified model.
        /// </summary>
        /// <returns></returns>
        public abstract K Map<T, K>(T model);

        /// <summary>
        /// Maps from the Domain Model to the given Presentation/Message class.
        /// </summary>
        /// <param name="model">The domain model object.</param>
        /// <returns>The presentation/message object</returns>
        public TMessage2 Map<TMessage2>(TModel model)
        {
            return Map<TModel, TMessage2>(model);
        }

        /// <summary>
        /// Retrieves the record for the target to sync and maps the message onto it
        /// </summary>
        /// <param name="message">The presentation/message representing the data for the record</param>
        /// <returns>The target to sync</returns>
        public virtual TModel Map(TMessage message)
        {
            // When the repository returns null for the id, a fresh TModel is used instead, so the
            // same call serves both create and update.
            TModel model = _repository.GetById(GetIdFromMessage(message)) ?? new TModel();
            // Runs after the lookup, so message values overwrite the stored ones.
            MapToModel(message, model);
            return model;
        }

        /// <summary>
        /// Retrieves the Guid from the message.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        protected abstract Guid GetIdFromMessage(TMessage message);

        /// <summary>
        /// Maps the presentation/message data to the domain model.
        /// </summary>
        /// <param name="message">The presentation/message data.</param>
        /// <param name="model">The domain model.</param>
        protected abstract void MapToModel(TMessage message, TModel model);


        /// <summary>
        /// Parses the string value and returns a nullable <see cref="DateTime"/>
        /// </summary>
        /// <param name="value">the value to parse</param>
        /// <returns></returns>
        protected static DateTime? ToDateTime(string value)
        {
            DateTime date;

            // Null or unparsable text gives null instead of throwing. Parsing follows the current
            // culture, so "03/04/2010" means different dates on different locales.
            return DateTime.TryParse(value, out date) ? date : (DateTime?)null;
        }

        /// <summary>
        /// Parses the string value and returns an <see cref="int"/> 
        /// </summary>
        /// <param name="value">the value to parse</param>
        /// <returns></returns>
        protected static int ToInt32(string value)
        {
            // Null or empty gives 0, so a blank field looks the same as an entered zero. Other
            // non-numeric text throws FormatException, and values beyond int range throw
            // OverflowException.
            return String.IsNullOrEmpty(value) ? 0 : Convert.ToInt32(value);
        }
    }
}
