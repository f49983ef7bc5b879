// Stand-in for Telerik MVC's GridModel<T> (Telerik Extensions for ASP.NET MVC are not served by NuGet):
// the rows a grid shows and their count.
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Web.Mvc
{
    public class GridModel<T> : IGridModel
    {
        private IEnumerable<T> _data = new T[0];

        public IEnumerable<T> Data
        {
            get { return _data; }
            set { _data = value ?? new T[0]; Total = _data.Count(); }
        }

        public int Total { get; set; }

        object IGridModel.Page(int page, int size)
        {
            var total = Total;
            return new GridModel<T> { Data = Data.Skip((page - 1) * size).Take(size).ToArray(), Total = total };
        }
    }

    /// <summary>
    /// Lets GridActionAttribute cut a page out of a GridModel of any row type.
    /// </summary>
    internal interface IGridModel
    {
        /// <summary>
        /// The rows of one page (from 1), with the total of all rows.
        /// </summary>
        object Page(int page, int size);
    }
}
