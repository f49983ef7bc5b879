/*
 * Converts between Child domain objects and ChildForm objects. The form-to-model direction always
 * builds a new Child holding only the date of birth and name, because child forms carry no id. The
 * model-to-form direction uses the base class's generic Map. For arrays, it pads the result with
 * blank forms up to a count taken from app settings.
 */
using System.Configuration;
using System.Linq;
using Dormerix.Core.Domain;
using Dormerix.Web.Models.Forms;
namespace Dormerix.Web.Helpers.Mappers
{
    public class ChildMapper : AutoFormMapper<Core.Domain.Model.Child, ChildForm>, IChildMapper
    {
        readonly IChildRepository _childRep;

        public ChildMapper(IChildRepository repository)
            :base(repository)
        {
            _childRep = repository;
        }

        protected override void MapToModel(ChildForm message, Core.Domain.Model.Child model)
        {
            // Only Dob and Name are copied; the model's other properties are left as they are.
            model.Dob = message.DOB;

            model.Name = message.Name;
        }

        public override Core.Domain.Model.Child Map(ChildForm form)
        {
            // A new Child is always built, because child forms carry no id to look an existing one
            // up by.
            var child = new Core.Domain.Model.Child();
            MapToModel(form, child);
            return child;
        }

        public ChildForm Map(Core.Domain.Model.Child child)
        {
            return Map<Core.Domain.Model.Child, ChildForm>(child);
        }

        public System.Collections.Generic.List<Core.Domain.Model.Child> Map(ChildForm[] childForms)
        {
            var list = new System.Collections.Generic.List<Core.Domain.Model.Child>();
            // A null array throws here, and an empty one yields an empty list.
            foreach (var childForm in childForms)
            {
                list.Add(Map(childForm));
            }
            return list;
        }

        protected override System.Guid GetIdFromMessage(ChildForm form)
        {
            // Throws whenever the base class asks a ChildForm for its id, because children are not
            // stored on their own.
            throw new System.NotImplementedException("We don't persist this object yet, so no ID");
        }

        public ChildForm[] Map(Core.Domain.Model.Child[] children)
        {
            // The code below creates a list of children equal to the number of children in the app settings
            int numberOfChildren = 6;
            int configuredNumberOfChildren;
            // If the setting is missing or not a number, the default of 6 stays; a setting of "4"
            // makes the count 4.
            if (int.TryParse(ConfigurationManager.AppSettings["NumberOfChildren"], out configuredNumberOfChildren))
                numberOfChildren = configuredNumberOfChildren;
            var list = Map<Core.Domain.Model.Child[], ChildForm[]>(children).ToList();
            // With 2 children and a count of 6, four blank forms are added. With more children
            // than the count, none are added and none are removed.
            for (var c = list.Count; c < numberOfChildren; c++)
            {
                list.Add(new ChildForm());
            }
            return list.ToArray();
        }
    }
}
