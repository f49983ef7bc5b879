/*
 * An MVC controller that lists, creates and edits Response records, each tied to a criterion by
 * CriterionId. The read actions resolve an IResponseService from the StructureMap container. The
 * Create and Edit posts use the injected service. All actions convert between the domain Response
 * and ResponseForm through IResponseMapper. The user is captured once in the constructor, and that
 * user's name goes into ModifiedBy on every save. Each post checks a role, maps the form, saves,
 * and redirects to the parent criterion's Edit action. When the save fails, the post stores a
 * message in TempData["errorMsg"] and renders the form again. The last region holds T4MVC-style
 * helpers: the action and view name tables, and NonAction overloads that build route-bearing
 * results.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Core.Services;
using Survey.Service;
using Survey.Web.Helpers.Filters;
using Survey.Web.Helpers.Mappers;
using Survey.Web.Models;
using Survey.Web.Models.Forms;
using Tarantino.Core.Commons.Model;
using StructureMap;



namespace Survey.Web.Controllers
{
    public class ResponseController : SaveController<Response, ResponseForm>
    {
        #region Properties

        readonly IResponseService _service;
        readonly IResponseMapper _mapper;
        readonly ISecurityContext _securityContext;
        /// <summary>
        /// Read once when the controller is built; the Create and Edit posts copy its FullName into
        /// ModifiedBy.
        /// </summary>
        User _user;

        /// <summary>
        /// The controller name passed to T4MVC_ActionResult in the NonAction helpers below.
        /// </summary>
        public readonly string Name = "Response";
        #endregion

        #region "Constructor"
        /// <summary>
        /// The same service and mapper are also handed to the base as its repository and mapper, so
        /// IResponseService must also act as IRepository&lt;Response&gt;.
        /// </summary>
        public ResponseController( IResponseService svc, IResponseMapper mapper, ISecurityContext securityContext)
            : base(svc,mapper)
        {
            _service = svc;
            _mapper = mapper;
            _securityContext = securityContext;
            _user = _securityContext.GetCurrentUser();


        }
         #endregion

        #region HTTP Verbs

        [RequireAuthenticationFilter]
        public virtual ActionResult Index()
        {
            // Resolved from the StructureMap container here rather than taken from _service.
            var service = ObjectFactory.GetInstance<IResponseService>();
            var viewModel = _mapper.Map(service.GetAll());
            return View(viewModel);
        }
        [RequireAuthenticationFilter]
        public virtual ActionResult GetForCriterion(Guid id)
        {
            var service = ObjectFactory.GetInstance<IResponseService>();
            // Keeps only the responses that belong to the given criterion and orders them by
            // Tuple, their position in the sequence.
            var viewModel = _mapper.Map(service.GetAll().Where(x => x.CriterionId == id).OrderBy(x => x.Tuple).ToArray());
            return View(viewModel);
        }

        [RequireAuthenticationFilter]
        public virtual ActionResult Create(Guid id)
        {
            // Only users in the Author role may start a new response; everyone else gets the
            // not-authorized view.
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                var service = ObjectFactory.GetInstance<IResponseService>();
                var responses = service.GetAll().Where(x => x.CriterionId == id).OrderBy(x => x.Tuple);
                var response = new Response { CriterionId = id };
                // The new response goes after the existing ones. With 3 responses already on the
                // criterion, Tuple becomes 4, and Points starts at 4 as well.
                response.Tuple = responses.Count() + 1;
                response.Points = response.Tuple;
                var viewModel = _mapper.Map(response);
                return View(MVC.Response.Views.Edit, viewModel);
            }
            else
                return NotAuthorizedView;
        }
        [AcceptVerbs(HttpVerbs.Post)]
        [RequireAuthenticationFilter]
        public virtual ActionResult Create([Bind(Exclude = "Id")] ResponseForm form)
        {
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                if (ModelState.IsValid)
                {
                    try
                    {
                        var response = _mapper.Map(form);
                        // ModifiedBy is set after mapping, so it always holds the user captured in
                        // the constructor, whatever the mapper produced.
                        response.ModifiedBy = _user.FullName;

                        _service.Save(response);
                        // Goes to the Edit action of the Criterion controller for the parent
                        // criterion, not back to this controller.
                        return RedirectToAction(MVC.Response.Views.Edit, MVC.Criterion.Name, new { id = form.CriterionId });

                    }
                    catch (Exception ex)
                    {
                        // The exception message is passed to the view through TempData, and the
                        // user's input is rendered again in the Edit view.
                        TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                        return View(MVC.Response.Views.Edit, form);
                    }
                }

                return View(MVC.Response.Views.Edit, form);
            }
            else
                return NotAuthorizedView;
        }
        [RequireAuthenticationFilter]
        public virtual ActionResult Edit(Guid id)
        {
            var service = ObjectFactory.GetInstance<IResponseService>();
            // This action needs authentication but no role; any signed-in user can open the edit
            // form.
            var viewModel = _mapper.Map(service.GetById(id));
            return View(viewModel);
        }
        [RequireAuthenticationFilter]
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Edit(ResponseForm model)
        {
            // Unlike the Create post, this post checks the Local_User role rather than Author.
            if (User.IsInRole(MVC.Account.Actions.Local_User))
            {
                if (ModelState.IsValid)
                {
                    try
                    {
                        var response = _mapper.Map(model);
                        response.ModifiedBy = _user.FullName;
                        _service.Save(response);
                        // On success, control returns to the Edit page of the criterion that owns
                        // this response.
                        return RedirectToAction(MVC.Criterion.Views.Edit, MVC.Criterion.Name, new { id =model.CriterionId });
                    }
                    catch (Exception ex)
                    {
                        TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                        return View(model);
                    }
                }
                else { return View(model); }
            }
            else
                return NotAuthorizedView;
        }
        // Navigation section
        public virtual RedirectToRouteResult LogOut()
        {
            // Sends the user to the Account controller's Logout action.
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }

        #region View Helpers
        /// <summary>
        /// This T4MVC constructor leaves _service, _mapper, _securityContext and _user unset.
        /// </summary>
        protected ResponseController(T4MVC.Dummy d)
        {
        }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            // A result that does not implement IT4MVCActionResult makes this cast throw
            // InvalidCastException.
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        /// <summary>
        /// The NonAction overloads are never routed by MVC. They only build T4MVC results that
        /// carry this controller's name and an action name, for use in links and redirects.
        /// </summary>
        [NonAction]
        public ActionResult GetForCriterion()
        {
            return new T4MVC_ActionResult(Name, Actions.GetForCriterion);
        }
        [NonAction]
        public ActionResult Create()
        {
            return new T4MVC_ActionResult(Name, Actions.Create);
        }
        [NonAction]
        public ActionResult Edit()
        {
            return new T4MVC_ActionResult(Name, Actions.Edit);
        }

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string GetForCriterion = "GetForCriterion";
            public readonly string Create = "Create";
            public readonly string Edit = "Edit";
            public readonly string LogOut = "LogOut";
        }
        public class ViewNames
        {


            public readonly string _Response = "_Response";
            public readonly string _ResponseList = "_ResponseList";
            public readonly string Edit = "Edit";
            public readonly string Index = "Index";
        }


        /// <summary>
        /// The name tables are static, so every controller instance hands out the same ActionNames
        /// and ViewNames objects.
        /// </summary>
        static readonly ActionNames s_actions = new ActionNames();
        public ActionNames Actions { get { return s_actions; } }

        static readonly ViewNames s_views = new ViewNames();
        public ViewNames Views { get { return s_views; } }
        #endregion

        #endregion
    }
}
