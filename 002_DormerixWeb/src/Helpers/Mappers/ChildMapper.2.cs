using System.Collections.Generic;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public class ChildMapper : AutoFormMapper<Child, ChildForm>, IChildMapper
    {
        private readonly IChildRepository repository;

        public ChildMapper(IChildRepository repository) : base(repository)
        {
            this.repository = repository;
        }

        public ChildForm Map(Child Child)
        {
            return Map<Child, ChildForm>(Child);
        }

        /// <summary>
        /// Children are mapped one element at a time. An empty array gives an empty array, and a
        /// null array throws.
        /// </summary>
        public ChildForm[] Map(Child[] child)
        {
            ChildForm[] childform = new ChildForm[child.Length];
            for (int i = 0; i < child.Length; i++)
            {
                childform[i] = Map(child[i]);
            }
            return childform;
        }

        
        public override Child Map(ChildForm childform)
        {
            Child child = new Child();
            MapToModel(childform, child);
            return child;
        }

        /// <summary>
        /// The result is a List rather than an array, each element a new Child.
        /// </summary>
        public List<Child> Map(ChildForm[] childform)
        {
            List<Child> child = new List<Child>();
            for (int i = 0; i < childform.Length; i++)
            {
                child.Add(Map(childform[i]));
            }
            return child;
        }

        /// <summary>
        /// Only DateOfBirth and Name are copied. Other Child fields keep their defaults.
        /// </summary>
        protected override void MapToModel(ChildForm form, Child model)
        {
            model.DateOfBirth = form.DateOfBirth;
            model.Name = form.Name;
        }
    }
}
