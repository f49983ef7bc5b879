/*
 * Registers one-way AutoMapper maps from Dormerix domain models to their form classes under the
 * profile named by VIEW_MODEL; the Child and Person maps each fill one form property from a
 * differently named source property.
 */
using AutoMapper;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web
{
    public class WebProfile : Profile
    {
        public const string VIEW_MODEL = "Dormerix";

        public WebProfile()
            : base(VIEW_MODEL)
        {
            // Arrays of these types map element by element.
            CreateMap<ScheduleE, ScheduleEForm>();
            CreateMap<Child, ChildForm>()
                .ForMember(dest => dest.DOB, src => src.MapFrom(x => x.Dob));
            CreateMap<Parent, ParentForm>();
            CreateMap<Person, PersonForm>()
                .ForMember(dest => dest.LegalPosition, src => src.MapFrom(x => x.Position));
            CreateMap<Family, FamilyForm>();
            CreateMap<Worksheet, WorksheetForm>();
        }
    }
}
