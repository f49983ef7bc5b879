/*
 * Contract for mapping Person models to PersonForm, one at a time or as arrays, plus an obligation
 * lookup by income.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public interface IPersonMapper : IMapper<Person, PersonForm>
    {
        PersonForm Map(Person person);
        PersonForm[] Map(Person[] people);
        PersonForm[] GetObligationForIncome(int income);
    }
}
