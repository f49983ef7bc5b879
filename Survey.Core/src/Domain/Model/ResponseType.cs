using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// How a criterion is answered; Code holds a ResponseTypeCode name.
    /// </summary>
    public class ResponseType : PersistentObject
    {
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }
    }
}
