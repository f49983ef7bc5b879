/*
 * Converts between response domain models and their form objects. Form-to-model work goes through
 * MapToModel, which copies each field, Id included, onto the target model. The two Map overloads
 * pass model-to-form conversion to the inherited generic Map, and the repository is handed only to
 * the base class.
 */
using System;
using System.Collections.Generic;
using Survey.Core.Domain;
using Survey.Web.Models.Forms;

namespace Survey.Web.Helpers.Mappers
{
	public class ResponseMapper : AutoFormMapper<Core.Domain.Model.Response, ResponseForm>, IResponseMapper
	{
		public ResponseMapper(IResponseRepository repository) : base(repository)
		{
		}

		/// <summary>
		/// The form's Id is the value handed back as the key for this message.
		/// </summary>
		protected override Guid GetIdFromMessage(ResponseForm form)
		{
			return form.Id;
		}

		/// <summary>
		/// Every listed field is overwritten, so the model's Id always becomes the form's Id.
		/// </summary>
		protected override void MapToModel(ResponseForm message, Core.Domain.Model.Response model)
		{
			model.Code = message.Code;
			model.CriterionId = message.CriterionId;
			model.Description = message.Description;
			model.DisablesCriterion = message.DisablesCriterion;
			model.Id = message.Id;
			model.IsSecondaryResponse = message.IsSecondaryResponse;
			model.Points = message.Points;
			model.Tuple = message.Tuple;
			model.RequiresElaboration = message.RequiresElaboration;
			model.RequiresAdditionalResponse = message.RequiresAdditionalResponse;
            model.RequiresAdditionalSurvey = message.RequiresAdditionalSurvey;
		}

		/// <summary>
		/// Each form becomes a fresh Response that is not read from the repository, so two forms
		/// give a two-item list and an empty array gives an empty list.
		/// </summary>
		public List<Core.Domain.Model.Response> MapsToModels(ResponseForm[] responseForms)
		{
			var models = new List<Core.Domain.Model.Response>();

			foreach (var responseForm in responseForms)
			{
				var response = new Core.Domain.Model.Response();
				MapToModel(responseForm, response);
				models.Add(response);
			}

			return models;
		}

		public ResponseForm[] Map(Core.Domain.Model.Response[] responses)
		{
			return Map<Core.Domain.Model.Response[], ResponseForm[]>(responses);
		}

		public ResponseForm Map(Core.Domain.Model.Response response)
		{
			return Map<Core.Domain.Model.Response, ResponseForm>(response);
		}
	}
}
