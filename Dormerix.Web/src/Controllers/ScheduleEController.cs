/*
 * Serves the pages for maintaining ScheduleE rows, each pairing a monthly income and a number of
 * children with an amount. Reads go through the service and mapper to build forms. The Create post
 * and the ScheduleE post both call Save, which turns the parallel comma-separated Amount and
 * NumberOfChildren form fields into one saved row per pair. Create, Edit and ScheduleE posts
 * require a role named after the Edit action. Saved rows record, as ModifiedBy, the user captured
 * when the controller is built.
 */
using System;
using System.Linq;
using System.Web.Profile;
using Dormerix.Core.Domain.Model;
using Dormerix.Service;
using Dormerix.Web.Helpers.Mappers;
using Dormerix.Web.Models.Forms;
using Dormerix.Core.Services;
using Telerik.Web.Mvc;
using System.Web.Mvc;

namespace Dormerix.Web.Controllers
{
    [Authorize]
    public partial class ScheduleEController : SaveController<Dormerix.Core.Domain.Model.ScheduleE, Dormerix.Web.Models.Forms.ScheduleEForm>
    {
        readonly IScheduleEService _service;
        readonly IScheduleEMapper _mapper; 
        readonly ISecurityContext _securityContext;
        public readonly string Name = "ScheduleE";

        /// <summary>
        /// Read once in the constructor, so every row saved through this controller instance
        /// carries that user's FullName.
        /// </summary>
        User _user;
        public ScheduleEController(IScheduleEService svc, IScheduleEMapper mapper, ISecurityContext securityContext)
            :base(svc, mapper)
        {
            _service = svc;
            _mapper = mapper;
            _securityContext = securityContext;

            _user = _securityContext.GetCurrentUser();
        }

        public virtual ActionResult Index()
        {
            // Rows come out ordered by NumberOfChildren, because the later OrderBy sets the
            // primary sort key.
            return View(_mapper.Map(_service.GetAll()
                    .OrderBy(x => x.MonthlyIncome)
                    .OrderBy(x => x.NumberOfChildren)
                    .ToArray()
                    ));
        }

        /// <summary>
        /// The names are instance fields rather than constants, so a ViewNames object is needed to
        /// read them.
        /// </summary>
        public class ViewNames
        {
            public readonly string _ScheduleChild = "_ScheduleChild";
            public readonly string _scheduleChildren = "_scheduleChildren";
            public readonly string _scheduleE = "_scheduleE";
            public readonly string Create = "Create";
            public readonly string Edit = "Edit";
            public readonly string Index = "Index";
            public readonly string ScheduleE = "ScheduleE";
        }

        [GridAction()]
        public virtual ActionResult _Paging()
        {
            var profile = ProfileCommon.Create(HttpContext.Profile.UserName, true) as ProfileCommon;
            ViewData["Title"] = "Membership Administration for Application";
            var scheduleEForms = _mapper.Map(_service.GetAll()
                    .OrderBy(x => x.MonthlyIncome)
                    .OrderBy(x => x.NumberOfChildren)
                    .ToArray()
                    );
            // The forms are wrapped in a GridModel so the GridAction can return them to the
            // Telerik grid that requested the page.
            return View(new GridModel<ScheduleEForm> { Data = scheduleEForms });
        }


        public virtual ActionResult Details(System.Guid id)
        {
            var scheduleE = _service.GetById(id);
            return View(_mapper.Map(scheduleE));
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Create()
        {
            var scheduleE = new ScheduleE();
            // An empty ScheduleE is passed through GetObligationForIncome to build the blank form
            // for a new income.
            var formCreate = _mapper.GetObligationForIncome(scheduleE);
            return View(MVC.ScheduleE.Views.Create, formCreate);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Create([Bind(Exclude = "Id")] ScheduleEForm model)
        {
            // The role checked is the string value of the Edit action name; a caller without it
            // gets NotAuthorizedView.
            if (User.IsInRole(MVC.ScheduleE.Actions.Edit))
            {
                try
                {
                    // Only income and date come from the bound model; the per-child amounts are
                    // read from the raw form inside Save.
                    Save(model.MonthlyIncome, model.EffectiveDate);

                    return RedirectToAction(MVC.ScheduleE.Actions.Create);
                }
                catch
                {
                    // Any failure, such as a malformed Amount list, re-renders the posted form.
                    return View(model);
                }
            }
            else return NotAuthorizedView;
        }

        private void Save(int monthlyIncome, DateTime effectiveDate)
        {
            string amounts = Request.Form.Get("Amount");
            var amountsArray = amounts.Split(',');
            string children = Request.Form.Get("NumberOfChildren");
            var childrenArray = children.Split(',');
            var schedules = new System.Collections.Generic.List<ScheduleEForm>();
            // Amount needs at least as many entries as NumberOfChildren, or indexing throws. Empty
            // or non-numeric entries make int.Parse throw, and a missing field makes Split throw.
            // Every row is read before any is saved, so a failing entry saves no row.
            for (int row = 0; row < childrenArray.Length; row++)
            {
                // For example, Amount "100,150" and NumberOfChildren "1,2" give two rows with
                // amounts 100 and 150 for 1 and 2 children, both with the same income and
                // effective date.
                var scheduleEForm = new ScheduleEForm { Amount = int.Parse(amountsArray[row]), EffectiveDate = effectiveDate, ModifiedDate = DateTime.Now, ModifiedBy = _user.FullName, MonthlyIncome = monthlyIncome, NumberOfChildren = int.Parse(childrenArray[row]) };
                schedules.Add(scheduleEForm);
            }
            // Rows are saved one at a time, and each is mapped to the domain model first.
            foreach (var scheduleEForm in schedules)
                _service.Save(_mapper.Map(scheduleEForm));
        }

        public virtual ActionResult Edit(Guid? id, int? monthlyIncome)
        {
            if (User.IsInRole(MVC.ScheduleE.Actions.Edit))
            {
                // This action is rehydrating a form from the database and returning it

                if (id != null)
                {
                    var model = _service.GetById((Guid)id);

                    return View(MVC.ScheduleE.Views.Edit, _mapper.Map(model));

                    // This action is getting the children/obligation form for an income
                }
                if (monthlyIncome != null)
                {
                    // This branch is reached only without an id, because the id branch above
                    // returns first when both are given.
                    var model = _service.GetByIncome((int)monthlyIncome);
                    return View(MVC.ScheduleE.Views.ScheduleE, _mapper.GetObligationForIncome(model));
                }
                else
                {
                    // With neither an id nor an income there is nothing to load, so the user is
                    // sent to Create.
                    return RedirectToAction(MVC.ScheduleE.Actions.Create);
                }
            }
            else return NotAuthorizedView;
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult ScheduleE(ScheduleEChildrenForm model)
        {
            if (User.IsInRole(MVC.ScheduleE.Actions.Edit))
            {
                try
                {
                    // Takes the same path as the Create post, but the income and date are bound
                    // from a ScheduleEChildrenForm.
                    Save(model.MonthlyIncome, model.EffectiveDate);

                    return RedirectToAction(MVC.ScheduleE.Actions.Create);
                }
                catch
                {
                    return View(model);
                }
            }
            else return NotAuthorizedView;
        }
        //
        // POST: /ScheduleE/Edit/5

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Edit(System.Guid id, ScheduleEForm model)
        {
            if (User.IsInRole(MVC.ScheduleE.Actions.Edit))
            {
                try
                {
                    // A value that did not bind (a word for the amount) saves nothing.
                    if (!ModelState.IsValid)
                        return View(model);
                    // Any ModifiedBy that came with the post is replaced by the name of the user
                    // read in the constructor.
                    model.ModifiedBy = _user.FullName;
                    // The id parameter is not read here; the row saved is whatever the mapper
                    // builds from the bound model.
                    _service.Save(_mapper.Map(model));
                    return RedirectToAction(MVC.ScheduleE.Views.Index);
                }
                catch
                {
                    return View(model);
                }
            }
            else return NotAuthorizedView;
        }

        public virtual ActionResult Delete(ScheduleE model)
        {
            try
            {
                // The model is bound from the request. On any failure the default view is shown
                // with no model.
                _service.Delete(model);
                return RedirectToAction(MVC.ScheduleE.Views.Index);
            }
            catch
            {
                return View();
            }
        }
    }
}
