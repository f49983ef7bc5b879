/*
 * Maps between PersonForm and the Person domain model. Form to model builds a new Person and
 * copies the contact fields. Model to form, for one person or an array, goes through the inherited
 * generic Map.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;
using System;

namespace Dormerix.Web.Helpers.Mappers
{
    public class PersonMapper : AutoFormMapper<Person, PersonForm>, IPersonMapper
    {
        private readonly IPersonRepository _PersonRep;

        public PersonMapper(IPersonRepository repository)
            : base(repository)
        {
            _PersonRep = repository;
        }

        protected override Guid GetIdFromMessage(PersonForm form)
        {
            throw new NotImplementedException();
        }

        protected override void MapToModel(PersonForm message, Person model)
        {
            model.Address = message.Address;
            model.City = message.City;
            model.Name = message.Name;
            // This is the only field whose name differs between form and model, LegalPosition on
            // the form and Position on the model, so renaming either side means updating this
            // line.
            model.Position = message.LegalPosition;
            model.Role = message.Role;
            model.State = message.State;
            model.Telephone = message.Telephone;
            model.Zip = message.Zip;
        }

        public PersonForm Map(Person person)
        {
            return Map<Person, PersonForm>(person
                    );
        }

        public PersonForm[] Map(Person[] people)
        {
            // Passes array types to the generic Map in a single call instead of looping over the
            // people.
            return Map<Person[], PersonForm[]>(people);
        }

        /// <summary>
        /// Always returns a new Person, so fields that MapToModel does not set keep their
        /// constructor defaults.
        /// </summary>
        public override Person Map(PersonForm form)
        {
            Person model = new Person();
            MapToModel(form, model);
            return model;
        }

        public PersonForm[] GetObligationForIncome(int income)
        {
            throw new NotImplementedException();
        }
    }
}
