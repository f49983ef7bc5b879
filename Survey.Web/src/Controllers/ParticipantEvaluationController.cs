/*
 * Serves the pages where users create, fill in, submit and review participant evaluations, and
 * decides in each action what the signed-in user may see from their roles and from whether they
 * are the evaluation's evaluator. The current user is read once from the security context when the
 * controller is built, and every ownership and jurisdiction check compares against that object.
 * The listing actions split evaluations by FinalSubmissionDate: unset means unsubmitted, set means
 * submitted. Create saves a new evaluation and renders the Edit view, the Edit POST reads
 * responses through prepareForm and its validators, saves them and checks the required section,
 * and SubmitSurvey stamps the submission date and may start a dependent evaluation. Several action
 * names also serve as role names in User.IsInRole checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Core.Services;
using Survey.Web.Helpers;
using Survey.Web.Helpers.Filters;
using Survey.Web.Helpers.Mappers;
using Survey.Web.Models.Forms;
using Survey.Service;
using Tarantino.Core.Commons.Model;

namespace Survey.Web.Controllers
{
    /// <summary>
    /// Works on ParticipantEvaluation entities with ParticipantEvaluationForm as the form model;
    /// the repository and mapper given to the public constructor are passed on to the base class.
    /// </summary>
    public class ParticipantEvaluationController :SaveController<ParticipantEvaluation, ParticipantEvaluationForm>
    {
        private readonly IEvaluationService _evaluationSvc;
        private readonly IParticipantEvaluationMapper _mapper;
        private readonly IParticipantResponseMapper _partResponseMapper;
        private readonly IParticipantEvaluationService _partEvalSvc;
        /// <summary>
        /// _prSvc and _partResponseSvc come from two separate constructor arguments of the same
        /// interface; SubmitSurvey queries participant responses through _partResponseSvc.
        /// </summary>
        private readonly IParticipantResponseService _partResponseSvc;
        private readonly IJurisdictionService _jurisdictionSvc;
        private readonly IParticipantResponseService _prSvc;
        private readonly ICriterionService _criterionSvc;
        private readonly ISecurityContext _securityContext;
        /// <summary>
        /// Set once in the public constructor, so every action in a request uses the user known
        /// when the controller was created.
        /// </summary>
        private User _user;

        /// <summary>
        /// Constructs the controller without any services, so every service field and _user stay
        /// null; only members that touch none of them can run on such an instance.
        /// </summary>
        protected ParticipantEvaluationController(T4MVC.Dummy d) { }

        /// <summary>
        /// Turns a T4MVC action result into a redirect by casting it to IT4MVCActionResult and
        /// redirecting to its route values; the cast throws for results that do not implement that
        /// interface.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        /// <summary>
        /// These parameterless overloads return result objects that only carry the controller Name
        /// and an action name, and [NonAction] keeps MVC from routing requests to them.
        /// </summary>
        [NonAction]
        public ActionResult Index() {
            return new T4MVC_ActionResult(Name, Actions.Index);
        }

        [NonAction]
        public ActionResult ViewSubmittedSurveys() {
            return new T4MVC_ActionResult(Name, Actions.ViewSubmittedSurveys);
        }

        [NonAction]
        public ActionResult SubmitSurvey() {
            return new T4MVC_ActionResult(Name, Actions.SubmitSurvey);
        }

        [NonAction]
        public ActionResult Edit() {
            return new T4MVC_ActionResult(Name, Actions.Edit);
        }

        [NonAction]
        public ActionResult Display() {
            return new T4MVC_ActionResult(Name, Actions.Display);
        }

        [NonAction]
        public ViewResult EvaluationComplete() {
            return new T4MVC_ViewResult(Name, Actions.EvaluationComplete);
        }

        [NonAction]
        public ViewResult SubmitSuccess() {
            return new T4MVC_ViewResult(Name, Actions.SubmitSuccess);
        }

        [NonAction]
        public ActionResult Delete() {
            return new T4MVC_ActionResult(Name, Actions.Delete);
        }

        [NonAction]
        public ActionResult ViewSurveysForJurisdiction() {
            return new T4MVC_ActionResult(Name, Actions.ViewSurveysForJurisdiction);
        }

        [NonAction]
        public ActionResult ViewSurveysForAll() {
            return new T4MVC_ActionResult(Name, Actions.ViewSurveysForAll);
        }


        /// <summary>
        /// Static, so all controller instances share one ActionNames object; the Actions property
        /// returns it.
        /// </summary>
        static readonly ActionNames s_actions = new ActionNames();
        public ActionNames Actions { get { return s_actions; } }

        static readonly ViewNames s_views = new ViewNames();
        public ViewNames Views { get { return s_views; } }


        
        /// <summary>
        /// Controller name without the "Controller" suffix, as used in routes.
        /// </summary>
        public readonly string Name = "ParticipantEvaluation";
        /// <summary>
        /// Action names as strings; ViewSurveysForJurisdiction and ViewSurveysForAll are also the
        /// role names checked with User.IsInRole throughout this controller.
        /// </summary>
        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string ViewSubmittedSurveys = "ViewSubmittedSurveys";
            public readonly string ViewSummaryOfSubmitted = "ViewSummaryOfSubmitted";
            public readonly string Create = "Create";
            public readonly string SubmitSurvey = "SubmitSurvey";
            public readonly string Edit = "Edit";
            public readonly string Display = "Display";
            public readonly string EvaluationComplete = "EvaluationComplete";
            public readonly string SubmitSuccess = "SubmitSuccess";
            public readonly string Delete = "Delete";
            public readonly string ViewSurveysForJurisdiction = "ViewSurveysForJurisdiction";
            public readonly string ViewSurveysForAll = "ViewSurveysForAll";
            public readonly string LogOut = "LogOut";
        }

        /// <summary>
        /// View names passed to View(...) calls; Index and Edit are used here to render a view
        /// whose name differs from the running action.
        /// </summary>
        public class ViewNames
        {
            public readonly string _Header = "_Header";
            public readonly string _ListView = "_ListView";
            public readonly string _ParticipantResponse = "_ParticipantResponse";
            public readonly string Create = "Create";
            public readonly string Edit = "Edit";
            public readonly string EvaluationComplete = "EvaluationComplete";
            public readonly string Index = "Index";
            public readonly string SubmitSuccess = "SubmitSuccess";
            public readonly string ViewSummaryOfSubmitted = "ViewSummaryOfSubmitted";
        }
        
        #region -Constructors-
        /// <summary>
        /// Receives two IParticipantResponseService arguments (prSvc and partResponseSvc) and
        /// stores them in separate fields.
        /// </summary>
        public ParticipantEvaluationController(IParticipantEvaluationRepository repository, IParticipantEvaluationService partEvalSvc, IParticipantEvaluationMapper mapper,
            IParticipantResponseMapper partResponseMapper, IParticipantResponseService prSvc, IJurisdictionService jurisdictionSvc, IEvaluationService evaluationSvc, ICriterionService criterionSvc, IParticipantResponseService partResponseSvc, ISecurityContext securityContext)
            : base(repository, mapper)
        {
            _mapper = mapper;
            _partEvalSvc = partEvalSvc;
            _partResponseMapper = partResponseMapper;
            _prSvc = prSvc;
            _evaluationSvc = evaluationSvc;
            _jurisdictionSvc = jurisdictionSvc;
            _criterionSvc = criterionSvc;
            _securityContext = securityContext;
            _partResponseSvc = partResponseSvc;

            // Reads the current user here, so a controller built outside a signed-in request would
            // carry whatever the security context returns at that moment.
            _user = _securityContext.GetCurrentUser();
        }

        #endregion
       
        #region -Actions-
        // INDEXES
        /// <summary>
        /// Lists unsubmitted participant evaluations
        /// </summary>
        /// <param name="evaluationId"></param>
        /// <param name="jurisdictionId"></param>
        [RequireAuthenticationFilter]
        public virtual ActionResult Index(Guid? evaluationId, Guid? jurisdictionId)
        {
            // For evaluationId E and jurisdictionId J this gives
            // "Index?evaluationId=E+jurisdictionId=J"; when this value comes back as a BackLink
            // query parameter the "+" decodes to a space, which Display turns back into "&".
            string backLink = "Index?";
            if (evaluationId.HasValue)
                backLink += "evaluationId=" + evaluationId.Value;
            if(jurisdictionId.HasValue)
                backLink += "+jurisdictionId=" + jurisdictionId.Value;

            ViewData["BackLink"] = backLink;

            var model = new ParticipantEvaluationIndexForm();
            
            // True for the two supervisory roles, which list evaluations by jurisdiction; ordinary
            // users get only the evaluations tied to their own user id.
            var IsPerformOtherRole = false;
            // ViewSurveysForAll is tested first, so a user holding both roles keeps the
            // jurisdictionId from the request instead of being pinned to their own jurisdiction.
            if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForAll))
            {
                ViewData["PageTitle"] = "Unsubmitted Cases For All Jurisdictions";
                IsPerformOtherRole = true;
            }
            else if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForJurisdiction))
            {
                // A jurisdiction supervisor's requested jurisdictionId is replaced by their own,
                // so the query string cannot widen the list.
                ViewData["PageTitle"] = string.Concat("Unsubmitted Cases for ", _user.Jurisdiction.Code);
                jurisdictionId = _user.Jurisdiction.Id;
                IsPerformOtherRole = true;
            }
            else
            {
                ViewData["PageTitle"] = string.Concat("Unsubmitted Cases for ", _user.FullName);
                // The jurisdiction is overwritten here too, but the list below is filtered by user
                // id, so this only sets model.JurisdictionId for the view.
                jurisdictionId = _user.Jurisdiction.Id;
            }

            // A missing id becomes Guid.Empty and is passed on to the services as such.
            model.EvaluationId = evaluationId.GetValueOrDefault();
            model.JurisdictionId = jurisdictionId.GetValueOrDefault();
            if (IsPerformOtherRole)
            {
                // Keeps only evaluations without a FinalSubmissionDate, that is, not yet
                // submitted.
                model.ParticipantEvaluationForms = _mapper.Map(_partEvalSvc.GetAll(new Jurisdiction { Id = jurisdictionId.GetValueOrDefault()}, new Evaluation { Id = evaluationId.GetValueOrDefault() }).Where(x => x.FinalSubmissionDate.HasValue.Equals(false)).ToArray());
            }
            else
            {
                // Same unsubmitted filter, applied to the evaluations returned for the current
                // user id.
                model.ParticipantEvaluationForms = _mapper.Map(_partEvalSvc.GetParticipantEvaluations(_user.Id, new Evaluation { Id = evaluationId.GetValueOrDefault() }).Where(x => x.FinalSubmissionDate.HasValue.Equals(false)).ToArray());
            }

            // Renders the shared Index view, which ViewSubmittedSurveys also uses with the
            // opposite filter.
            return View(MVC.ParticipantEvaluation.Views.Index, model);
        }

        /// <summary>
        /// Lists submitted participant evaluations
        /// </summary>
        /// <param name="evaluationId"></param>
        /// <param name="jurisdictionId"></param>
        [RequireAuthenticationFilter]
        public virtual ActionResult ViewSubmittedSurveys(Guid? evaluationId, Guid? jurisdictionId)
        {
            // string.Concat turns a null Guid? into an empty string, so with no parameters this
            // yields "ViewSubmittedSurveys?evaluationId=+jurisdictionId=".
            ViewData["BackLink"] = string.Concat("ViewSubmittedSurveys?evaluationId=", evaluationId, "+jurisdictionId=", jurisdictionId);

            var model = new ParticipantEvaluationIndexForm();
            model.EvaluationId = evaluationId.GetValueOrDefault();
            var IsPerformOtherRole = false;

            // Same role ladder as Index: the all-jurisdictions role keeps the requested
            // jurisdiction, the jurisdiction role and ordinary users are pinned to their own.
            if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForAll))
            {
                ViewData["PageTitle"] = "Submitted Cases For All Jurisdictions";
                IsPerformOtherRole = true;
            }
            else if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForJurisdiction))
            {
                ViewData["PageTitle"] = string.Concat("Submitted Cases for ", _user.Jurisdiction.Code);
                jurisdictionId = _user.Jurisdiction.Id;
                IsPerformOtherRole = true;
            }
            else
            {
                ViewData["PageTitle"] = string.Concat("Submitted Cases for ", _user.FullName);
                jurisdictionId = _user.Jurisdiction.Id;
            }
            
            if (IsPerformOtherRole)
            {
                // Keeps only evaluations that have a FinalSubmissionDate, that is, ones already
                // submitted.
                model.ParticipantEvaluationForms = _mapper.Map(_partEvalSvc.GetAll(new Jurisdiction { Id = jurisdictionId.GetValueOrDefault()}, new Evaluation { Id = evaluationId.GetValueOrDefault() }).Where(x => x.FinalSubmissionDate.HasValue.Equals(true)).ToArray());
            }
            else
            {
                // Ordinary users see only their own submitted evaluations, whatever jurisdictionId
                // was requested.
                model.ParticipantEvaluationForms = _mapper.Map(_partEvalSvc.GetParticipantEvaluations(_user.Id, new Evaluation { Id = evaluationId.GetValueOrDefault() }).Where(x => x.FinalSubmissionDate.HasValue.Equals(true)).ToArray());
            }

            // Set after the role ladder, so it holds the possibly overwritten jurisdiction.
            model.JurisdictionId = jurisdictionId.GetValueOrDefault();

            return View(MVC.ParticipantEvaluation.Views.Index, model);
        }

        /// <summary>
        /// Lists number of surveys submitted per evaluation for each jurisdiction
        /// </summary>
        [RequireAuthenticationFilter]
        public virtual ActionResult ViewSummaryOfSubmitted()
        {
            // Only the all-jurisdictions role gets the grid; everyone else gets the not-authorized
            // view.
            if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForAll))
            {
                ViewData["PageTitle"] = "Submitted Cases for all Jurisdictions";
                #region Buid 2D Array for storing rows
                var rows = new List<string[]>();

                #region Build 2D Rows array and RowsHref array simultaneously
                // Read-only jurisdictions get no row in the grid.
                var JurisdictionList = _jurisdictionSvc.GetAll().Where(x => x.IsReadOnly.Equals(false)).ToArray();
                var EvaluationList = _evaluationSvc.GetAll();
                // One column per evaluation plus the leading jurisdiction column; with 3
                // evaluations columnCount is 4.
                int columnCount = EvaluationList.Count() + 1;
                string[] row = new string[columnCount];
                // Holds one link row per jurisdiction and no header row, so rowsHref row k belongs
                // to rows entry k+1; cell 0 is the jurisdiction id and cell c is the id of
                // evaluation c-1.
                string[,] rowsHref = new string[JurisdictionList.Count(), columnCount];
                row[0] = "Jurisdiction";
                // The first jurisdiction's id overwrites this cell in the loop below.
                rowsHref[0, 0] = "Jurisdiction";


                // Fills the header row with evaluation codes in the order the evaluation service
                // returned them, which every data row and link row follow.
                for (int i = 0; i < EvaluationList.Count(); i++)
                    row[i + 1] = EvaluationList[i].Code;
                rows.Add(row);


                int href_ctr = 0;
                foreach (Jurisdiction jurisdiction in JurisdictionList)
                {
                    row = new string[columnCount];
                    row[0] = jurisdiction.Code;
                    // Submitted evaluations of this jurisdiction as a query; each WithEvaluation
                    // call below narrows it to one evaluation and counts.
                    var partEvalList = _partEvalSvc.GetIQueryableCollection().WithJurisdiction(jurisdiction.Id).Where(x => x.FinalSubmissionDate.HasValue.Equals(true));
                    
                    rowsHref[href_ctr, 0] = jurisdiction.Id.ToString();
                    for (int i = 0; i < EvaluationList.Count(); i++)
                    {
                        // A cell shows the count of submitted evaluations for that jurisdiction
                        // and evaluation, or stays empty when the count is zero.
                        if (partEvalList.WithEvaluation(EvaluationList[i].Id).Count() > 0)
                        {
                            //Rows are built here
                            row[i + 1] = partEvalList.WithEvaluation(EvaluationList[i].Id).Count().ToString();
                        }
                        else
                        {
                            row[i + 1] = string.Empty;
                        }
                        // The evaluation id is recorded even for empty cells, so every cell has a
                        // link target.
                        rowsHref[href_ctr, i + 1] = EvaluationList[i].Id.ToString();
                    }
                    rows.Add(row);
                    href_ctr++;
                }
                // The view receives the display rows (header first) and the link ids as separate
                // ViewData entries.
                ViewData["rows"] = rows;
                #endregion
                ViewData["links"] = rowsHref;
                

                #endregion

                return View();
            }
            return NotAuthorizedView;
        }

        // CREATES
        // GET - creates new participant evaluation 
        /// <summary>
        /// Creation of a survey
        /// </summary>
        /// <returns></returns>
        [RequireAuthenticationFilter]
        [HttpGet]
        public virtual ActionResult Create()
        {
            // Only a Local_User whose jurisdiction is not read-only gets the blank form; every
            // other case returns the not-authorized view.
            ViewData["Action"] = "Create";
            ViewData["BackLink"] = "Index";

            if (User.IsInRole(MVC.Account.Actions.Local_User))
            {
                if (!_user.Jurisdiction.IsReadOnly.Equals(true))
                {
                    var entity = new ParticipantEvaluation();
                    // The new evaluation is tied to the user's jurisdiction, and the user becomes
                    // the supervisor name and participant id on the form.
                    entity.Jurisdiction = _user.Jurisdiction;
                    var model = _mapper.Map(entity);
                    model.SupervisorName = _user.FullName;
                    model.ParticipantId = _user.Id;

                    return View(model);
                }
                else
                {
                    return NotAuthorizedView;
                }
            }
            return NotAuthorizedView;
        }

        // POST - Request to create new Participant Evaluation on the server
        /// <summary>
        /// Saves a new participant evaluation and continues to its responses
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [RequireAuthenticationFilter]
        [HttpPost]
        public virtual ActionResult Create([Bind(Exclude = "Id")] ParticipantEvaluationForm model)
        {
            // The POST repeats the role and read-only checks of the GET, and also requires the
            // posted JurisdictionId to equal the user's own jurisdiction.
            ViewData["Action"] = "Create";
            ViewData["BackLink"] = "Index";
            if (User.IsInRole(MVC.Account.Actions.Local_User)
                && model.JurisdictionId.Equals(_user.Jurisdiction.Id) && !_user.Jurisdiction.IsReadOnly.Equals(true))
            {
                try
                {
                    // Audit fields and the evaluator always come from the current user, never from
                    // posted values.
                    model.ModifiedBy = _user.FullName;
                    model.EvaluatorId = _user.Id;
                    model.ModifiedDate = DateTime.Now;
                    model.Jurisdiction = _jurisdictionSvc.GetById(model.JurisdictionId);
                    // IsSample is a nullable flag here, so leaving it unanswered is a model error.
                    if (!model.IsSample.HasValue)
                    {
                        ModelState.AddModelError("IsSample", "Is Sample is required");
                    }
                    //checking for case opening date
                    DateTime date;
                    // The case opening date arrives as text and must parse with DateTime.TryParse.
                    if (!DateTime.TryParse(model.CaseOpeningDate, out date))
                    {
                        ModelState.AddModelError("CaseOpeningDate", "Case Opening Date must be a valid date");
                    }
                    else
                    {
                        // The review period is set only when the date parses: it ends today and
                        // starts one year before today, stored as short date strings.
                        model.ReviewPeriodEnd = DateTime.Today.ToShortDateString();
                        model.ReviewPeriodStart = DateTime.Today.AddYears(-1).ToShortDateString();
                    }
                    // Any error recorded above, or by model binding, returns the Create view with
                    // the entered values and nothing is saved.
                    if (ModelState.IsValid)
                    {
                        model.Evaluation = _evaluationSvc.GetById(model.EvaluationId);
                        var entity = _mapper.Map(model);
                        // Save fills in the entity's Id; it is copied back so the Edit view that
                        // follows targets the stored record.
                        _partEvalSvc.Save(entity);
                        model.Id = entity.Id;
                        model.EvaluationId = entity.Evaluation.Id;

                        /////// ENTITY SAVED here

                        //Create the Participant Response
                        model.ParticipantResponseForm = _partResponseMapper.Map(model);
                        // Renders the Edit view directly with the new evaluation's response form,
                        // instead of redirecting.
                        return View(MVC.ParticipantEvaluation.Views.Edit, model);
                    }

                    return View(model);
                }
                catch (Exception ex)
                {
                    // Any exception during saving is shown to the user through TempData and the
                    // Create view is shown again.
                    TempData["errorMsg"] = "The following has occurred: " + ex.Message;
                    return View(model);
                }
            }
            return NotAuthorizedView;
        }
        
        /// <summary>
        /// Submits the selected participant evaluation and, if a dependent survey exists
        /// and its triggering response is answered, creates a new participant evaluation for it
        /// </summary>
        /// <param name="id">Participant Evaluation id selected for submit</param>
        [RequireAuthenticationFilter]
        public virtual ActionResult SubmitSurvey(Guid id)
        {
            // Only a Local_User who is the evaluator of this evaluation may submit it.
            if (User.IsInRole(MVC.Account.Actions.Local_User))
            {
                #region Inner Functions
                //Call the old participant evaluation selected
                var partEval = _partEvalSvc.GetById(id);
                if (!partEval.EvaluatorId.Equals(_user.Id))
                    return NotAuthorizedView;
                partEval.ModifiedBy = _user.FullName;
                // Setting FinalSubmissionDate moves the evaluation from the unsubmitted lists to
                // the submitted ones; it is saved before any dependent survey is considered.
                partEval.FinalSubmissionDate = DateTime.Now;
                _partEvalSvc.Save(partEval);
                //now initiate if there's a secondary survey to generate
                bool hasNextSurvey = false;
                // Takes the first criterion of this evaluation that names a SecondarySurvey; any
                // further ones are not considered.
                var secondaryCriterion = _criterionSvc.GetAllForEvaluation(new Evaluation { Id = partEval.Evaluation.Id })
                    .Where(x => x.SecondarySurvey.HasValue.Equals(true)).FirstOrDefault();

                if (secondaryCriterion != null && secondaryCriterion.Responses.Count > 0)
                {
                    // The first response flagged RequiresAdditionalSurvey is the trigger; without
                    // one triggerResponseId stays Guid.Empty and no dependent survey starts.
                    var triggerResponse = secondaryCriterion.Responses.Where(x => x.RequiresAdditionalSurvey.Equals(true)).FirstOrDefault();
                    var triggerResponseId = triggerResponse != null ? triggerResponse.Id : Guid.Empty;

                    if (!triggerResponseId.Equals(Guid.Empty))
                    {
                        // Looks for this evaluation's participant response to the trigger; a
                        // dependent survey starts only if it exists and is answered.
                        var participantResponse = _partResponseSvc.GetAll()
                            .Where(x => x.ParticipantEvaluationId.Equals(id))
                            .Where(x => x.ResponseId.Equals(triggerResponseId)).FirstOrDefault();
                        if (participantResponse != null)
                        {
                            if (participantResponse.IsAnswered)
                            {
                                hasNextSurvey = true;
                            }
                        }
                    }
                    if (hasNextSurvey)
                    {
                        var formSubmit = new ParticipantEvaluationForm();
                        formSubmit.CaseId = partEval.CaseId;
                        // partEval.CaseOpeningDate must have a value here, since .Value is read
                        // directly.
                        formSubmit.CaseOpeningDate = partEval.CaseOpeningDate.Value.ToShortDateString();
                        formSubmit.IsSample = partEval.IsSample;
                        // The new evaluation uses the secondary survey's evaluation but copies
                        // case, sample flag, jurisdiction, participant, review period and people
                        // from the submitted one.
                        formSubmit.Evaluation = _evaluationSvc.GetById(secondaryCriterion.SecondarySurvey.Value);
                        formSubmit.EvaluationId = secondaryCriterion.SecondarySurvey.Value;
                        formSubmit.EvaluatorId = partEval.EvaluatorId;
                        formSubmit.Jurisdiction = _jurisdictionSvc.GetById(partEval.Jurisdiction.Id);
                        formSubmit.JurisdictionId = partEval.Jurisdiction.Id;
                        formSubmit.ModifiedBy = partEval.ModifiedBy;
                        formSubmit.ParticipantId = partEval.ParticipantId;
                        formSubmit.ParticipantName = partEval.ParticipantName;
                        formSubmit.ReviewPeriodEnd = partEval.ReviewPeriodEnd.ToShortDateString();
                        formSubmit.ReviewPeriodStart = partEval.ReviewPeriodStart.ToShortDateString();
                        formSubmit.SupervisorName = partEval.SupervisorName;
                        // The mapped entity is saved right after, and its generated Id and
                        // evaluation id are copied back to the form so the Edit view points at the
                        // new record.
                        var newPartEval = _mapper.Map(formSubmit);

                        /////// ENTITY SAVED Here
                        _partEvalSvc.Save(newPartEval);
                        formSubmit.Id = newPartEval.Id;
                        formSubmit.EvaluationId = newPartEval.Evaluation.Id;

                        //from partEval send dependent survey Id and also take the CaseId and Mappers
                        formSubmit.ParticipantResponseForm = _partResponseMapper.Map(formSubmit);

                        // Opens the new dependent evaluation for editing; in every other case the
                        // user is sent to the submitted list.
                        return View(MVC.ParticipantEvaluation.Views.Edit, formSubmit);
                    }
                    else //Back to normal, return to index
                    {
                        /////// NO ENTITY SAVED Here
                        return RedirectToAction(MVC.ParticipantEvaluation.Actions.ViewSubmittedSurveys);
                    }
                }
                else //Back to normal, return to index
                {
                    /////// NO ENTITY SAVED Here
                    return RedirectToAction(MVC.ParticipantEvaluation.Actions.ViewSubmittedSurveys);
                }
                #endregion
            }
            return NotAuthorizedView;
        }
        
        /// <summary>
        /// Helper for the Edit GET Method
        /// </summary>
        private ParticipantEvaluationForm GetParticipantEvaluationForm(Guid id)
        {
            // Loads the evaluation, maps it to a form and builds its response forms from that
            // form.
            var pe = _partEvalSvc.GetById(id);

            var form = _mapper.Map(pe);
            form.ParticipantResponseForm = _partResponseMapper.Map(form);
            // QuestionCount counts only response forms whose criterion is required.
            form.QuestionCount = form.ParticipantResponseForm
                .Where(x => x.CriterionForm.IsRequired.Equals(true))
                .Count();
            return form;
        }


        // EDITS
        // GET
        /// <summary>
        /// Edits a survey
        /// </summary>
        /// <param name="id">Guid of the requested participant evaluation</param>
        /// <returns></returns>
        [RequireAuthenticationFilter]
        [HttpGet]
        public virtual ActionResult Edit(Guid id)
        {
            ViewData["Action"] = "Edit";
            // Passes the BackLink query value through to the view unchanged.
            ViewData["BackLink"] = Request.QueryString["BackLink"];

            bool isPrint = false;
            // A missing or unparsable print value leaves isPrint false.
            bool.TryParse(Request.QueryString["print"], out isPrint);
            // The evaluator gets the Edit view whether or not print is set; others can reach it
            // only through the print path below.
            if (User.IsInRole(MVC.Account.Actions.Local_User)
                && _partEvalSvc.GetById(id).EvaluatorId.Equals(_user.Id))
            {
                return View(MVC.ParticipantEvaluation.Views.Edit, GetParticipantEvaluationForm(id));
            }
            if (isPrint)
            {
                var printForm = GetParticipantEvaluationForm(id);
                // With print=true, a jurisdiction supervisor may view evaluations of their own
                // jurisdiction and the all-jurisdictions role may view any.
                if ((User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForJurisdiction)
                        && printForm.JurisdictionId.Equals(_user.Jurisdiction.Id))
                    || User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForAll))
                {
                    return View(MVC.ParticipantEvaluation.Views.Edit, printForm);
                }
            }
            return NotAuthorizedView;
        }

        /// <summary>
        /// Views the specified participant evaluation id
        /// </summary>
        /// <param name="id">The participant evaluation id</param>
        [RequireAuthenticationFilter]
        [HttpGet]
        public virtual ActionResult Display(Guid id)
        {
            ViewData["PageTitle"] = "View";
            ViewData["Action"] = "Display";
            // Replaces spaces with "&" so a BackLink like "Index?evaluationId=E jurisdictionId=J"
            // becomes a usable query string again.
            if (!(Request.QueryString["BackLink"] == null))
                ViewData["BackLink"] = Request.QueryString["BackLink"].Replace(" ", "&");

            // The form is built before any permission check, so the evaluation is loaded even when
            // access is then refused.
            var genForm = (GetParticipantEvaluationForm(id));

            //If local contractor
            if (User.IsInRole(MVC.Account.Actions.Local_User)
                && genForm.EvaluatorId.Equals(_user.Id))
            {
                // Access goes to the evaluator first, then to a supervisor of the same
                // jurisdiction, then to the all-jurisdictions role; all three get the Edit view.
                return View(MVC.ParticipantEvaluation.Views.Edit, genForm);
            }
            else //If Jurisdiction boss
            if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForJurisdiction)
                && genForm.JurisdictionId.Equals(_user.Jurisdiction.Id))
            {
                    return View(MVC.ParticipantEvaluation.Views.Edit, genForm);
            }
            else //If allowed to view all jurisdictions
            if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForAll))
            {
                return View(MVC.ParticipantEvaluation.Views.Edit, genForm);
            }
            
            return NotAuthorizedView;
        }

        /// <summary>
        /// Saves the participant responses.
        /// Checks the constraints first, then the completion of the required section.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="form"></param>
        /// <param name="model"></param>
        [HttpPost]
        [RequireAuthenticationFilter]
        public virtual RedirectToRouteResult Edit(Guid id, FormCollection form, ParticipantSubmitResponseForm model)
        {
            
            // Stays false unless a constraint or required-section check fails; it decides whether
            // the user goes to EvaluationComplete or back to Edit.
            bool hasErrors = false;
            ViewData["Action"] = "Edit";
            ViewData["BackLink"] = "Index";
            if (Request.QueryString["BackLink"] != null)
            {
                ViewData["BackLink"] = Request.QueryString["BackLink"];
            }
            Guid postedParticipantEvaluationId;
            // A missing or malformed posted id leaves postedParticipantEvaluationId as Guid.Empty.
            Utility.GuidTryParse(form.Get("ParticipantEvaluationId"), out postedParticipantEvaluationId);

            List<string> errors;

            // Users without the Local_User role are redirected to the Edit GET, which decides
            // whether they may see anything.
            if (User.IsInRole(MVC.Account.Actions.Local_User))
            {
                // A non-empty posted ParticipantEvaluationId takes precedence over the route id,
                // and the ownership check below runs against that chosen id.
                if (!id.Equals(postedParticipantEvaluationId) && !postedParticipantEvaluationId.Equals(Guid.Empty))
                {
                    id = postedParticipantEvaluationId;
                }
                // A user who is not the evaluator is redirected to the Edit GET without saving
                // anything.
                if (!_partEvalSvc.GetById(id).EvaluatorId.Equals(_user.Id))
                    return RedirectToAction(MVC.ParticipantEvaluation.Edit(id));
                // prepareForm always assigns errors, which the completion checks below add to.
                if (!prepareForm(id, form, model, out errors))
                {
                    TempData["errors"] = errors;
                    hasErrors = true;
                }
                // A form carrying only the id and the submitted responses is mapped together with
                // those responses into the entity.
                var formResponse = new ParticipantEvaluationForm
                {
                    Id = id,
                    ParticipantSubmitResponseForm = model
                };
                formResponse.ModifiedBy = _user.FullName;
                var entity = _mapper.MapWithResponses(formResponse);
                // Responses are saved even when constraint errors were found; those errors are
                // only reported.
                _partEvalSvc.Save(entity);

                //Phase 2 - completions
                if (hasErrors.Equals(false))
                {
                    // Counts responses whose criterion is outside the required section; a non-zero
                    // count adds a message that later data was affected.
                    var participantResponseCount = entity.ParticipantResponses
                                .Where(x => x.Criterion.CriterionType.ForceCompletionBeforeContinuation.Equals(false)).Count();
                    // Checks responses in their stored order: the first unanswered required one is
                    // reported and ends the loop, and the first non-required one also ends it, so
                    // only the leading run of required responses is checked.
                    foreach (var item in entity.ParticipantResponses)
                    {
                        //if required and not answered, show errors
                        if (!item.IsAnswered && item.Criterion.CriterionType.ForceCompletionBeforeContinuation)
                        {
                            if (participantResponseCount > 0)
                            {
                                errors.Add("Data has been removed from the previously completed required section and requires a response.");
                            }

                            errors.Add(item.CriterionCode + " in the required section is not completed");

                            TempData["errors"] = errors;
                            hasErrors = true;
                            break;
                        }

                        if (!item.Criterion.CriterionType.ForceCompletionBeforeContinuation)
                        {
                            break;
                        }
                    }
                }

                // Goes to the completion page only if the saved entity reports itself completed
                // and no error was found; otherwise the user returns to Edit, where TempData
                // carries any errors.
                if (entity.IsCompleted && (hasErrors.Equals(false)))
                {
                    return RedirectToAction(MVC.ParticipantEvaluation.Views.EvaluationComplete, new { id = entity.Id });
                }

                return RedirectToAction(MVC.ParticipantEvaluation.Actions.Edit, new { id = entity.Id });
            }
            else
                return RedirectToAction(MVC.ParticipantEvaluation.Edit(id));
        }

        #region - Helpers -
        /// <summary>
        /// Reads the responses from the form and checks their constraints.
        /// </summary>
        private bool prepareForm(Guid id, FormCollection form, ParticipantSubmitResponseForm model, out List<string> errors)
        {
            // model's Code, Response, ResponseTypeCode, ValueType, MinValue and MaxValue are
            // parallel arrays indexed alike, each at least as long as Code.
            model.ParticipantEvaluationId = id;
            errors = new List<string>();
            bool noConstraintErrors = true;

            //checking of constraints //VERY IMPORTANT
            for (int i = 0; i < model.Code.Length; i++)
            {
                // Reads the form field named by the code with "-" replaced by "_"; the
                // type-specific branches below may replace this value.
                model.Response[i] = form[model.Code[i].Replace("-", "_")];
                model.ModifiedBy = _user.FullName;

                // A list answer is rebuilt from every form key starting with the code plus "_":
                // keys Q1_a="x" and Q1_b="y" give "x,y,", each value followed by a comma.
                if (model.ResponseTypeCode[i] == ResponseTypeCode.FromList.ToString())
                {
                    model.Response[i] = string.Empty;

                    for (var j = 0; j < form.Keys.Count; j++)
                    {
                        if (form.GetKey(j).StartsWith(model.Code[i] + "_"))
                        {
                            model.Response[i] = model.Response[i] + form.GetValues(j)[0] + ",";
                        }
                    }
                }
                else if (model.ResponseTypeCode[i] == ResponseTypeCode.MultipleSelectionChecklist.ToString())
                {
                    bool blank = false;
                    bool nonblank = false;

                    // Splits the checklist answer on commas: "3,,5" mixes blank and filled entries
                    // and fails, "3,5" passes, ",," is all blank and passes.
                    var values = model.Response[i].Split(',');
                    for (int j = 0; j < values.Length; j++)
                    {
                        if (!values[j].Trim().Length.Equals(0))
                        {
                            //if it is integer check it
                            if (model.ValueType[i].Equals("Integer"))
                            {
                                // When the value type is "Integer", each filled entry must parse
                                // as an integer within the criterion's bounds.
                                string error;
                                if (!validateInteger(values[j], model.MinValue[i], model.MaxValue[i], model.Code[i], out error))
                                {
                                    errors.Add(error);
                                    noConstraintErrors = false;
                                }

                            }
                            nonblank = true;
                        }
                        else
                            blank = true;
                    }
                    if (nonblank && blank)
                    {
                        errors.Add("Multiple responses for " + model.Code[i] + " are required.");
                        noConstraintErrors = false;
                    }
                }
                else if (model.ResponseTypeCode[i] == ResponseTypeCode.WholeNumber.ToString())
                {
                    string error;
                    if (!validateInteger(model.Response[i], model.MinValue[i], model.MaxValue[i], model.Code[i], out error))
                    {
                        errors.Add(error);
                        noConstraintErrors = false;
                    }
                }
                else if (model.ResponseTypeCode[i] == ResponseTypeCode.DecimalNumbers.ToString())
                {
                    string error;
                    if (!validateDecimal(model.Response[i], model.MinValue[i], model.MaxValue[i], model.Code[i], out error))
                    {
                        errors.Add(error);
                        noConstraintErrors = false;
                    }
                }
                else if (model.ResponseTypeCode[i] == ResponseTypeCode.PlainText.ToString() ||
                    model.ResponseTypeCode[i] == ResponseTypeCode.Remarks.ToString())
                {
                    // Texts over 500 characters are reported and cut to their first 500
                    // characters, so the truncated text is what gets saved.
                    if (model.Response[i].Length > 500)
                    {
                        errors.Add("Response for " + model.Code[i] + " must not exceed 500 characters");
                        noConstraintErrors = false;
                        model.Response[i] = model.Response[i].Substring(0, 500);//truncate
                    }
                }
            }
            // True only when every response passed its checks.
            return noConstraintErrors;
        }
        /// <summary>
        /// Parses with decimal.TryParse and accepts values within min and max inclusive; with
        /// bounds 0 and 10, "10" passes and "10.5" fails.
        /// </summary>
        private bool validateDecimal(string test, decimal min, decimal max, string code, out string msg)
        {
            msg = string.Empty;
            decimal testDec;
            
            if ( !(decimal.TryParse(test, out testDec)) )
            {
                msg = "Response for " + code + " must be a decimal";
                return false;
            }
            if (testDec < min || testDec > max)
            {
                msg = "Response for " + code + " must be between " + min.ToString() + " and " + max.ToString();
                return false;
            }
            return true;
        }
        /// <summary>
        /// With bounds 1 and 5, "3" passes, "7" fails the range and "2.5" fails to parse as an
        /// integer.
        /// </summary>
        private bool validateInteger(string test, decimal min_, decimal max_, string code, out string msg)
        {
            msg = string.Empty;
            int testInt;
            // The casts truncate toward zero and are used only in the message; the range check
            // compares against the decimal bounds.
            int min = (int)min_;
            int max = (int)max_;
            if (!(int.TryParse(test, out testInt))){
                msg = "Response for " + code + " must be an integer";
                return false;
            }
            if (testInt < min_ || testInt > max_)
            {
                msg = "Response for " + code + " must be between " + min.ToString() + " and " + max.ToString();
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reports an unanswered response to a criterion that forces completion, with a message
        /// chosen by whether count is above zero, and also stores the error list in TempData.
        /// </summary>
        private bool validateRequired(ParticipantResponse response, int count, List<string> errors)
        {
            if (!response.IsAnswered && response.Criterion.CriterionType.ForceCompletionBeforeContinuation)
            {
                if (count > 0)
                {
                    errors.Add(response.CriterionCode + " has been removed from the required section and data in subsequent tabs has been removed.");
                }
                else
                {
                    errors.Add(response.CriterionCode + " in the required section is not completed");
                }
                TempData["errors"] = errors;
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Shows the completed evaluation with a link back to editing it.
        /// </summary>
        /// <param name="id">Guid passed from edit view GET method</param>
        [RequireAuthenticationFilter]
        public virtual ViewResult EvaluationComplete(Guid id)
        {
            // Swaps the action name in the current URL:
            // ".../ParticipantEvaluation/EvaluationComplete/x" becomes
            // ".../ParticipantEvaluation/Edit/x"; every occurrence of the name in the URL is
            // replaced.
            string backToEditURL = Request.Url.ToString().Replace(MVC.ParticipantEvaluation.Actions.EvaluationComplete, MVC.ParticipantEvaluation.Actions.Edit);
            
            
            ViewData.Add("url", backToEditURL);

            var entity = _partEvalSvc.GetById(id);
            var model = _mapper.Map(entity);

            // Only the evaluator sees the completion page.
            if (User.IsInRole(MVC.Account.Actions.Local_User) && model.EvaluatorId.Equals(_user.Id))
                return View(model);
            return NotAuthorizedView;
        }
        #endregion

        #region – Actions – OLD WORKFLOW INITIALIZERS
        // Redirect
        /// <summary>
        /// Thanks page for success.
        /// </summary>
        /// <returns></returns>
        [RequireAuthenticationFilter]
        public virtual ViewResult SubmitSuccess(Guid id)
        {
            var entity = _partEvalSvc.GetById(id);
            var model = _mapper.Map(entity);
            // Only the evaluator of this evaluation sees the page.
            if (User.IsInRole(MVC.Account.Actions.Local_User) && model.EvaluatorId.Equals(_user.Id))
                return View(model);
            return NotAuthorizedView;
        }


        #endregion - No More

        #region – Actions - Unused -

        /// <summary>
        /// Deletes the specified evaluation.
        /// </summary>
        /// <param name="id">The unique id of the evaluation.</param>
        [RequireAuthenticationFilter]
        public virtual ActionResult Delete(Guid id)
        {
            try
            {
                ViewData["PageTitle"] = "Delete";
                
                // Passes an entity holding just the id and the current user as evaluator; what
                // gets removed is decided by the service's Delete.
                ParticipantEvaluation entity = new ParticipantEvaluation { Id = id, EvaluatorId = _user.Id };

                _partEvalSvc.Delete(entity);

                return RedirectToAction(MVC.ParticipantEvaluation.Actions.Index);
            }
            catch (Exception e)
            {
                // On failure the error is shown through TempData on the evaluation's Edit view.
                TempData["errorMsg"] = e.Message;
                return View(MVC.ParticipantEvaluation.Views.Edit, GetParticipantEvaluationForm(id));
            }
        }

        /// <summary>
        /// Not a page; the action name serves as a role.
        /// </summary>
        [RequireAuthenticationFilter]
        public virtual ActionResult ViewSurveysForJurisdiction(Guid? evaluationId, Guid? jurisdictionId)
        {
            // Exists so its name can serve as the role for jurisdiction-wide viewing; calling it
            // always throws.
            throw new NotImplementedException("Use ViewSubmittedSurveys instead. This action is for role");
        }

        /// <summary>
        /// Not a page; the action name serves as a role.
        /// </summary>
        [RequireAuthenticationFilter]
        public virtual ActionResult ViewSurveysForAll(Guid? evaluationId, Guid? jurisdictionId)
        {
            // Exists so its name can serve as the role for viewing all jurisdictions; calling it
            // always throws.
            throw new NotImplementedException("Use ViewSubmittedSurveys instead. This action is for role");
        }

        /// <summary>
        /// Sends the user to the Account controller's Logout action.
        /// </summary>
        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }

        #endregion - Unused -
    }
}
