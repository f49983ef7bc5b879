// Stand-in for Telerik MVC's GridModel<T> (Telerik Extensions for ASP.NET MVC are not served by NuGet):
// the rows a grid shows and their count.
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Web.Mvc
{
    public class GridModel<T>
    {
        private IEnumerable<T> _data = new T[0];

        public IEnumerable<T> Data
        {
            get { return _data; }
            set { _data = value ?? new T[0]; Total = _data.Count(); }
        }

        public int Total { get; set; }
    }
}
