/*
 * Serves worksheet pages over ASP.NET MVC. GET actions render a fresh model from the mapper. POST
 * actions map the submitted form to a domain Worksheet, run its OnValidate rules, and map the
 * result back into a form. WorksheetA re-renders its view with any rule violations added to
 * ModelState, while FormA answers with JSON. Both POST actions first require at least one complete
 * child.
 */
using System;
using System.Web.Mvc;
using Dormerix.Core;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;
using Dormerix.Web.Helpers.Mappers;
using System.Collections.Generic;

namespace Dormerix.Web.Controllers
{
    public class WorkSheetController : Controller
    {
        private readonly IWorkSheetMapper _mapper;

        public readonly string Name = "WorkSheet";
        public WorkSheetController(IWorkSheetMapper mapper)
        {
            _mapper = mapper;
        }

        public virtual ActionResult Index()
        {
            return View();
        }

        [HttpGet]
        public virtual ActionResult WorksheetA()
        {
            return View(_mapper.GetNewWorkSheet());
        }

        [HttpGet]
        public virtual ActionResult WorksheetB()
        {
            return View(_mapper.GetNewWorkSheet());
        }

        [HttpPost]
        public virtual ActionResult WorksheetA(WorksheetForm model)
        {
            try
            {
                // TestForChildren runs first on purpose, so its "Child" error is still added when
                // ModelState is already invalid.
                if (TestForChildren(model.Family.Children) && ModelState.IsValid)
                {
                    Worksheet worksheet = _mapper.Map(model);
                    // A RuleViolationException raised here is caught below, and each issue becomes
                    // a ModelState error keyed by its property name.
                    worksheet.OnValidate();
                    // Mapping back lets the view show the form as the domain object left it after
                    // validation.
                    model = _mapper.Map(worksheet);
                }
                return View(model);
            }
            catch (RuleViolationException rexcept)
            {
                foreach (var issue in rexcept.RuleValidationIssues)
                {
                    this.ViewData.ModelState.AddModelError(issue.PropertyName, issue.ErrorMessage);
                }
                return View("WorksheetA", model);
            }
            catch (Exception exception)
            {
                throw exception; 
            }
        }

        [HttpPost]
        public virtual JsonResult FormA(WorksheetForm model)
        {
            try
            {
                // Unlike WorksheetA, ModelState.IsValid is not checked here, and a failed child
                // test still returns the unchanged Family as JSON.
                if (TestForChildren(model.Family.Children))
                {
                    Worksheet worksheet = _mapper.Map(model);
                    worksheet.OnValidate();
                    model = _mapper.Map(worksheet);
                }
                return new JsonResult {Data = model.Family, JsonRequestBehavior = JsonRequestBehavior.AllowGet};
            }
            catch (RuleViolationException rexcept)
            {
                IList<string> errors = new List<string>();
                foreach (var issue in rexcept.RuleValidationIssues)
                {
                    errors.Add(issue.ErrorMessage);
                }
                // Only the messages are kept, so the client gets a flat list without property
                // names.
                model.Errors = errors;
                return Json(model);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private bool TestForChildren(ChildForm[] children)
        {
            foreach (ChildForm child in children)
            {
                // A single child with both a non-empty name and a date of birth passes at once;
                // with an empty list, or children each missing one of the two, the error is added
                // and false is returned.
                if (!String.IsNullOrEmpty(child.Name) && child.DOB.HasValue)
                    return true;
            }
            this.ViewData.ModelState.AddModelError("Child", "Children are required");
            return false;
        }

        protected WorkSheetController(T4MVC.Dummy d)
        {
        }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            // The cast throws if the result does not implement IT4MVCActionResult.
            IT4MVCActionResult callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        [NonAction]
        public JsonResult FormA()
        {
            // This is marked NonAction, so it handles no request; it only builds a result naming
            // this controller and the FormA action.
            return new T4MVC_JsonResult(Name, Actions.FormA);
        }

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        public ViewNames Views
        {
            get { return s_views; }
        }

        private static readonly ActionNames s_actions = new ActionNames();
        private static readonly ViewNames s_views = new ViewNames();

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string WorksheetA = "WorksheetA";
            public readonly string WorksheetB = "WorksheetB";
            public readonly string FormA = "FormA";
        }

        public class ViewNames
        {
            public readonly string _Child = "_Child";
            public readonly string _ChildRequired = "_ChildRequired";
            public readonly string _Expenses = "_Expenses";
            public readonly string _Person = "_Person";
            public readonly string _worksheetA = "_worksheetA";
            public readonly string _worksheetB = "_worksheetB";
            public readonly string _worksheetIncome = "_worksheetIncome";
            public readonly string _worksheetTop = "_worksheetTop";
            public readonly string WorksheetA = "WorksheetA";
            public readonly string WorksheetB = "WorksheetB";
        }
    }
}
