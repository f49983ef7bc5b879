/*
 * Handles authoring of evaluation criteria: it lists, shows, creates, edits and deletes Criterion
 * entities through ICriterionService, and ICriterionAuthorMapper converts between entities and
 * CriterionAuthorForm view models. The current user is read once from the security context in the
 * constructor, and its FullName stamps ModifiedBy on every create or edit save. Create and edit
 * posts need the request user to be in the Author role and a valid model state. Service exceptions
 * are caught, their message goes into TempData and the form is shown again. The nested name
 * classes and NonAction overloads give T4MVC-style strongly typed action and view names.
 */
#region

using System;
using System.Linq;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Core.Services;
using Survey.Service;
using Survey.Web.Helpers.Filters;
using Survey.Web.Helpers.Mappers;
using StructureMap;
using Survey.Web.Models.Forms;

#endregion

namespace Survey.Web.Controllers
{
    public class CriterionController : SaveController<Criterion, CriterionAuthorForm>
    {
        private readonly ICriterionService _service;
        private readonly ICriterionAuthorMapper _mapper;
        private readonly ISecurityContext _securityContext;
        /// <summary>
        /// Set once in the constructor. If the security context returns null, the FullName read in
        /// the post actions throws inside their try blocks, so the user sees the error through
        /// TempData.
        /// </summary>
        private User _user;

        public readonly string Name = "Criterion";

        /// <summary>
        /// Leaves every service field null, so any action on an instance built this way fails when
        /// it reaches _service, _mapper or _user.
        /// </summary>
        protected CriterionController(T4MVC.Dummy d)
        {
        }

        /// <summary>
        /// The argument must implement IT4MVCActionResult, or the cast throws InvalidCastException.
        /// Its route values become the redirect target.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult) result;

            return RedirectToRoute(callInfo.RouteValues);
        }

        /// <summary>
        /// Routing cannot reach these overloads. Each returns a T4MVC_ActionResult that names this
        /// controller and action, so links and redirects can be built without string literals.
        /// </summary>
        [NonAction]
        public ActionResult Details()
        {
            return new T4MVC_ActionResult(Name, Actions.Details);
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

        [NonAction]
        public ActionResult Delete()
        {
            return new T4MVC_ActionResult(Name, Actions.Delete);
        }

        private static readonly ActionNames s_actions = new ActionNames();

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string Details = "Details";
            public readonly string Create = "Create";
            public readonly string Edit = "Edit";
            public readonly string Delete = "Delete";
            public readonly string LogOut = "LogOut";
        }

        private static readonly ViewNames s_views = new ViewNames();

        public ViewNames Views
        {
            get { return s_views; }
        }

        public class ViewNames
        {
            public readonly string _Criteria = "_Criteria";
            public readonly string _Row = "_Row";
            public readonly string Edit = "Edit";
            public readonly string Index = "Index";
            public readonly string List = "List";
        }

        /// <summary>
        /// Hands the service and mapper to SaveController and keeps its own references for the
        /// actions below.
        /// </summary>
        public CriterionController(ICriterionService svc, ICriterionAuthorMapper mapper, ISecurityContext securityContext) : base(svc, mapper)
        {
            _service = svc;
            _mapper = mapper;
            _securityContext = securityContext;
            _user = _securityContext.GetCurrentUser();
        }

        [RequireAuthenticationFilter]
        public virtual ActionResult Index()
        {
            var svc = ObjectFactory.GetInstance<ICriterionService>();
            // The list view shows criteria in ascending Ordinal order. The service here is
            // resolved from the StructureMap container instead of taken from _service.
            return View(_mapper.Map(svc.GetAll().OrderBy(x => x.Ordinal).ToArray()));
        }

        [RequireAuthenticationFilter]
        public virtual ActionResult Details(Guid id)
        {
            var entity = _service.GetById(id);

            return View(_mapper.Map(entity));
        }

        [AcceptVerbs(HttpVerbs.Get)]
        [RequireAuthenticationFilter]
        public virtual ActionResult Create(Guid id)
        {
            var entity = new Criterion(){
                                EvaluationId = id
                            };
            return View(MVC.Criterion.Views.Edit, _mapper.Map(entity));
        }

        [AcceptVerbs(HttpVerbs.Post), RequireAuthenticationFilter]
        public virtual ActionResult Create([Bind(Exclude = "Id")] CriterionAuthorForm model)
        {
            // The role name is the string held in MVC.Evaluation.Actions.Author. Users outside
            // that role get NotAuthorizedView, and nothing is validated or saved.
            if(User.IsInRole(MVC.Evaluation.Actions.Author))
             {
                if (ModelState.IsValid)
                {
                    try
                    {
                        model.ModifiedBy = _user.FullName;
                        var entity = _mapper.Map(model);
                        _service.Save(entity);

                        // Redirecting to Create with the same evaluation id shows a blank form for
                        // that evaluation's next criterion.
                        return RedirectToAction(MVC.Criterion.Actions.Create, new { id = entity.EvaluationId });
                    }
                    catch (Exception ex)
                    {
                        // The posted model is shown again, so the user keeps what they typed.
                        TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                        return View(MVC.Criterion.Views.Edit, model);
                    }
                }
                // The model state is invalid, so the Edit view returns with its validation
                // messages and nothing is saved.
                return View(MVC.Criterion.Views.Edit, model);
             }
             return NotAuthorizedView;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        [RequireAuthenticationFilter]
        public virtual ActionResult Edit(Guid id)
        {
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                var entity = _service.GetById(id);
                return View(_mapper.Map(entity));
            }
            return NotAuthorizedView;
        }

        [AcceptVerbs(HttpVerbs.Post), RequireAuthenticationFilter]
        public virtual ActionResult Edit(Guid id, CriterionAuthorForm model)
        {
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                if (ModelState.IsValid)
                {
                    try
                    {
                        model.ModifiedBy = _user.FullName;
                        _service.Save(_mapper.Map(model));

                        // The string passed is the view name Index, and here it serves as the
                        // action name for the list.
                        return RedirectToAction(MVC.Criterion.Views.Index);
                    }
                    catch (Exception ex)
                    {
                        TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                        return View(model);
                    }
                }
                return View(model);
            }
            return NotAuthorizedView;
        }

        [AcceptVerbs(HttpVerbs.Delete), RequireAuthenticationFilter]
        public virtual ActionResult Delete(Criterion model)
        {
            try
            {
                _service.Delete(model);
                return RedirectToAction(MVC.Criterion.Views.Index);
            }
            catch
            {
                return View();
            }
        }

        /// <summary>
        /// Sends the user to the Account controller's Logout action.
        /// </summary>
        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }
    }
}
