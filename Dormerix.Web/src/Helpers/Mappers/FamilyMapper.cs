/*
 * Maps between FamilyForm and the Family domain model on top of AutoFormMapper. Mapping a form
 * creates a new Family and, through MapToModel, sets only its ModifyingUser from CurrentUser, so
 * callers must set CurrentUser first. GetChildren passes an empty array to the child mapper, and
 * the rows that come back are the blank child rows for a new family.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;
using System;

namespace Dormerix.Web.Helpers.Mappers
{
    public class FamilyMapper : AutoFormMapper<Family, FamilyForm>, IFamilyMapper
    {
        private readonly IChildMapper childMapper;
        private readonly IClaimRepository claimRepository;
        private readonly IFamilyRepository familyrepository;
        private readonly IParentMapper parentMapper;
        private readonly IWorkSheetMapper worksheetMapper;
        /// <summary>
        /// Set through CurrentUser. MapToModel reads its Id, so it must not be null when Map is
        /// called, or a NullReferenceException follows.
        /// </summary>
        private User curUser;


        public FamilyMapper(IFamilyRepository repository, IClaimRepository claims, IWorkSheetMapper worksheetMapper, IParentMapper parentMap, IChildMapper childMap) : base(repository)
        {
            familyrepository = repository;
            claimRepository = claims;
            this.worksheetMapper = worksheetMapper;
            parentMapper = parentMap;
            childMapper = childMap;
        }

        public User CurrentUser
        {
            get { return curUser; }
            set { curUser = value; }
        }

        public FamilyForm GetNewFamily()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Every call builds a fresh Family. No existing family is loaded through the repository
        /// passed to the base class.
        /// </summary>
        public override Family Map(FamilyForm form)
        {
            Family family = new Family();
            MapToModel(form, family);
            return family;
        }

        /// <summary>
        /// An empty Child array is mapped, so the result is the blank rows that ChildMapper pads to the NumberOfChildren setting.
        /// </summary>
        public ChildForm[] GetChildren()
        {
            return childMapper.Map(new Child[] {});
        }

        protected override void MapToModel(FamilyForm message, Family model)
        {
            // The modifying user is the only value written. No field of the form reaches the model
            // here.
            model.ModifyingUser = CurrentUser.Id;
        }
    }
}
