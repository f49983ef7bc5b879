/*
 * Lists, shows, creates and edits evaluations for authenticated users, with create and edit open
 * only to users in the role named "Author". Reads use the injected repository, and the mapper
 * converts between the Evaluation domain object and EvaluationForm. Saves go through an
 * IEvaluationService fetched from the StructureMap ObjectFactory on each call. The current user is
 * read once when the controller is built and supplies ModifiedBy on both save paths. A failed save
 * puts the exception message in TempData["errorMsg"] and shows the posted form again.
 */
using System;
using Survey.Core.Services;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.DependencyResolution;
using Survey.Service;
using Survey.Web.Helpers.Mappers;
using Survey.Web.Helpers.Filters;
using System.Configuration;
using Survey.Web.Models.Forms;
using StructureMap;

namespace Survey.Web.Controllers
{
    public class EvaluationController : SaveController<Evaluation, EvaluationForm>
    {
        private readonly IEvaluationRepository _repository;
        private readonly IEvaluationMapper _mapper;
        private readonly ISecurityContext _securityContext;
        /// <summary>
        /// Only the public constructor sets this; the Dummy constructor leaves it and the other
        /// injected fields null.
        /// </summary>
        private User _user;
        public readonly string Name = "Evaluation";

        public EvaluationController(IEvaluationRepository repository, IEvaluationMapper mapper, ISecurityContext securityContext)
            : base(repository, mapper)
        {
            _repository = repository;
            _mapper = mapper;
            _securityContext = securityContext;
            _user = _securityContext.GetCurrentUser();
        }

        protected EvaluationController(T4MVC.Dummy d)
        {
        }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }


        /// <summary>
        /// Show all Evaluation
        /// </summary>
        /// <returns>Return the list</returns>
        [RequireAuthenticationFilter]
        public virtual ActionResult Index()
        {
            // The service is resolved per call rather than injected, and its queryable collection
            // becomes the Index view's model.
            var evaluationService = ObjectFactory.GetInstance<IEvaluationService>();
            return View(evaluationService.GetIQueryableCollection());            
        }


        /// <summary>
        /// Show details of an Evaluation
        /// </summary>
        /// <returns>Return to view</returns>
        [RequireAuthenticationFilter]
        public virtual ViewResult List(Guid id)
        {
            Evaluation model = _repository.GetById(id);
            // Renders the Index view, not a List view, with the one evaluation mapped to its form.
            return View(MVC.Evaluation.Views.Index, _mapper.Map(model));
        }

        /// <summary>
        /// for authors in Evaluation
        /// </summary>
        /// <returns>Return the list</returns>
        [RequireAuthenticationFilter]
        public virtual ActionResult Author()
        {
            // The role tested is the string "Author" from the action-name table, so renaming that
            // entry changes which role is checked.
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                var model = new Evaluation();
                return View(MVC.Evaluation.Actions.Edit, _mapper.Map(model));
            }
            return NotAuthorizedView;
        }


        /// <summary>
        /// Show author information in the database and Save it to Db
        /// </summary>
        /// <returns>Return the list</returns>

        [AcceptVerbs(HttpVerbs.Post), RequireAuthenticationFilter]
        public virtual ActionResult Author([Bind(Exclude = "Id")]EvaluationForm model)
        {

            // Bind(Exclude = "Id") keeps any posted Id out of the form, so the id shown afterwards
            // is the one copied back from the saved evaluation.
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                try
                {
                    // A missing or malformed EvaluationTypeId setting makes the Guid constructor
                    // throw, and the catch below turns that into an error message.
                    model.EvaluationTypeId = new Guid(ConfigurationManager.AppSettings["EvaluationTypeId"]);
                    model.ModifiedBy = _user.FullName;
                    
                    // ModelState was filled during binding, so this check does not validate the
                    // two values assigned above.
                    if (ModelState.IsValid)
                    {
                        var evaluationService = ObjectFactory.GetInstance<IEvaluationService>();
                        var evaluation = _mapper.Map(model);
                        evaluationService.Save(evaluation);
                        // The form shown next carries the stored evaluation's id, for its links.
                        model.Id = evaluation.Id;
                        return View(MVC.Evaluation.Views.Index, model);
                    }

                    return View(MVC.Evaluation.Actions.Edit, model);
                }
                catch (Exception ex)
                {
                    // Any exception, from configuration, mapping or the save, lands here and
                    // redisplays the posted form with its message.
                    TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                    return View(MVC.Evaluation.Views.Edit, model);
                }
            }
            return NotAuthorizedView;
        }


        ///// <summary>
        ///// Show edit information in the database and Save it to Db
        ///// </summary>
        ///// <returns>Return the list</returns>
        [RequireAuthenticationFilter]
        public virtual ActionResult Edit(Guid id)
        {
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                Evaluation model = _repository.GetById(id);
                return View(_mapper.Map(model));
            }
            return NotAuthorizedView;

        }

        [RequireAuthenticationFilter,AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Edit(Guid id, EvaluationForm form)
        {
            if (User.IsInRole(MVC.Evaluation.Actions.Author))
            {
                // Mapping runs before the validity check, even for invalid posts, and only the
                // save sits inside the try, so an exception thrown by mapping leaves this action.
                Evaluation model = _mapper.Map(form);
                model.ModifiedBy = _user.FullName;

                
                if (ModelState.IsValid)
                {
                    try
                    {
                        var evaluationService = ObjectFactory.GetInstance<IEvaluationService>();
                        evaluationService.Save(model);
                        // The string overload redirects to this controller's Index action, so
                        // refreshing after a successful save does not post the form again.
                        return RedirectToAction(MVC.Evaluation.Views.Index);
                    }
                    catch (Exception ex)
                    {
                        TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                        return View(form);
                    }
                }
                return View(form);
            }
            return NotAuthorizedView;
        }
        /// <summary>
        /// Sends the browser to the Account controller's Logout action, using names from
        /// MVC.Account.
        /// </summary>
        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }

        /// <summary>
        /// This method and Edit() below carry [NonAction], so MVC never routes a request to them
        /// beside the real List(Guid) and Edit overloads. Each returns a T4MVC result holding this
        /// controller's Name and the action name.
        /// </summary>
        [NonAction]
        public ViewResult List()
        {
            return new T4MVC_ViewResult(Name, Actions.List);
        }

        [NonAction]
        public ActionResult Edit()
        {
            return new T4MVC_ActionResult(Name, Actions.Edit);
        }

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        public ViewNames Views
        {
            get { return s_views; }
        }

        /// <summary>
        /// Every EvaluationController instance shares these, including the one in MVC.Evaluation
        /// whose Views and Actions entries the actions above read.
        /// </summary>
        private static readonly ActionNames s_actions = new ActionNames();
        private static readonly ViewNames s_views = new ViewNames();

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string List = "List";
            public readonly string Author = "Author";
            public readonly string Edit = "Edit";
            public readonly string LogOut = "LogOut";
        }

        public class ViewNames
        {
            public readonly string Edit = "Edit";
            public readonly string Index = "Index";
            public readonly string List = "List";
        }
    }
}
