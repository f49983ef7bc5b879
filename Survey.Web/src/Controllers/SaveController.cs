/*
 * A generic base for controllers that turn a posted form into a persistent model and save it
 * through a repository. ProcessSave checks ModelState before and after each step: mapping the
 * form, then the optional pre-save action. If the state has become invalid, it renders the
 * Evaluation Edit view again with the form. Otherwise it saves and returns the caller's success
 * result. The validation-error hooks return empty dictionaries unless overridden.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Survey.Core.Domain;
using Survey.Web.Helpers.Filters;
using Tarantino.Core.Commons.Model;

namespace Survey.Web.Controllers
{
    public abstract class SaveController<TModel, TForm> : SmartController
        where TModel : PersistentObject, new()
    {

        #region Properties
        /// <summary>
        /// Both fields stay null when the parameterless constructor is used.
        /// </summary>
        readonly IRepository<TModel> _repository;
        readonly IMapper<TModel, TForm> _mapper;
        
        #endregion

        #region Constructor

        protected SaveController()
        {
        }

        protected SaveController( IRepository<TModel> repository, IMapper<TModel, TForm> mapper)
        {
            _repository = repository;
            _mapper = mapper;
        }
        #endregion
        #region HTTP Verb
        
        protected ActionResult ProcessSave(TForm form, Func<TModel, ActionResult> successRedirect)
        {
            // Uses a no-op pre-save action, so only the checks, the mapping and the save run.
            return ProcessSave(form, successRedirect, model => { });
        }
        
        /// <summary>
        /// ModelState is checked again after mapping and after preSaveAction, so either step can
        /// add model errors and stop the save. Every failure re-renders the Evaluation Edit view,
        /// whatever the controller.
        /// </summary>
        protected ActionResult ProcessSave(TForm form, Func<TModel, ActionResult> successRedirect, Action<TModel> preSaveAction)
        {
            if (!ModelState.IsValid)
                return View(MVC.Evaluation.Views.Edit, form);

            if (!ModelState.IsValid)
                return View(MVC.Evaluation.Views.Edit, form);
            var model = _mapper.Map(form);

            if (!ModelState.IsValid)
                return View(MVC.Evaluation.Views.Edit, form);

            preSaveAction(model);
            if (!ModelState.IsValid)
                return View(MVC.Evaluation.Views.Edit, form);
            _repository.Save(model);
            // The success callback receives the saved model, for example so it can redirect using
            // the model's Id.
            return successRedirect(model);
        }

        protected virtual IDictionary<string, string[]> GetFormValidationErrors(TForm form)
        {
            return new Dictionary<string, string[]>();
        }

        protected virtual IDictionary<string, string[]> GetValidationErrors(TModel model)
        {
            return new Dictionary<string, string[]>();
        }
        #endregion

    }
}
