using System.Collections.Generic;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public partial class ChildMapper : AutoFormMapper<Child, ChildForm>, IChildMapper
    {
        private readonly IChildRepository repository;

        public ChildMapper(IChildRepository repository) : base(repository)
        {
            this.repository = repository;
        }
    }
}
