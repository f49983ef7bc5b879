/*
 * Maps between ParentForm and the Parent domain model. Form to model builds a new Parent and
 * copies ten nullable form amounts, so each blank field becomes the default of its type instead of
 * causing an error. Model to form uses the inherited generic Map. The repository is handed to the
 * base class, and neither mapping direction here reads from it.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;
using System;

namespace Dormerix.Web.Helpers.Mappers
{
    public class ParentMapper : AutoFormMapper<Parent, ParentForm>, IParentMapper
    {
        private readonly IParentRepository _parentRep;

        public ParentMapper(IParentRepository repository)
            : base(repository)
        {
            _parentRep = repository;
        }

        protected override void MapToModel(ParentForm message, Parent model)
        {
            // GetValueOrDefault turns a null form value into default(T). For example, an empty
            // AlimonyPaid box yields AlimonyPaid equal to zero if the field is numeric, so "not
            // entered" and "entered as zero" cannot be told apart afterwards.
            model.AdditionalExpensesPaid = message.AdditionalExpensesPaid.GetValueOrDefault();
            model.AlimonyAwarded = message.AlimonyAwarded.GetValueOrDefault();
            model.AlimonyPaid = message.AlimonyPaid.GetValueOrDefault();
            model.ExtraordinaryMedicalExpensePaid = message.ExtraordinaryMedicalExpensePaid.GetValueOrDefault();
            model.HealthInsurancePaid = message.HealthInsurancePaid.GetValueOrDefault();
            model.IncomeGross = message.IncomeGross.GetValueOrDefault();
            model.MedicalSupportPaid = message.MedicalSupportPaid.GetValueOrDefault();
            model.OvernightsWithParent = message.OvernightsWithParent.GetValueOrDefault();
            model.PreviousChildSupportPaid = message.PreviousChildSupportPaid.GetValueOrDefault();
            model.WorkRelatedChildcarePaid = message.WorkRelatedChildcarePaid.GetValueOrDefault();
        }

        /// <summary>
        /// Always returns a new instance, so no stored parent is loaded or updated, and fields that
        /// MapToModel does not set keep their constructor values.
        /// </summary>
        public override Parent Map(ParentForm form)
        {
            Parent model = new Parent();
            MapToModel(form, model);
            return model;
        }

        /// <summary>
        /// Calls the inherited generic Map with explicit type arguments. This is a separate
        /// overload from the override above, which takes a ParentForm.
        /// </summary>
        public ParentForm Map(Parent parent)
        {
            return Map<Parent, ParentForm>(parent);
        }

        protected override Guid GetIdFromMessage(ParentForm form)
        {
            throw new NotImplementedException("We don't persist this object yet, so no ID");
        }
    }
}
