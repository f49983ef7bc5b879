/*
 * Bundles what is needed to present one criterion's responses: the response type, criteria text,
 * response forms, branching flag, governing responses and criterion id. It runs no logic; the
 * constructor stores the values and read-write properties expose them.
 */
using System;
using Survey.Core.Domain.Model;
using Survey.Web.Models.Forms;

namespace Survey.Web.Helpers
{
	public class ResponseHelper
	{
		private ResponseType _type;
		private ResponseForm[] _responseForms;
		private string[] _governingResponses;
		private string _criteria;
		private bool _isBranching;
		private Guid _criterionId;
		
		public ResponseHelper(ResponseType responseType, string criteria, ResponseForm[] responseForms, bool isBranching, string[] governingResponses, Guid criterionId)
		{
			_type = responseType;
			// Arrays are reference types, so this keeps the caller's array, and later changes to
			// its elements show through this helper.
			_responseForms = responseForms;
			_criteria = criteria;
			_isBranching = isBranching;
			_governingResponses = governingResponses;
			_criterionId = criterionId;
		}

		public ResponseType ResponseType
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Despite its singular name, this gets or sets the whole forms array.
		/// </summary>
		public ResponseForm[] ResponseForm
		{
			get { return _responseForms; }
			set { _responseForms = value; }
		}

		public string Criteria
		{
			get { return _criteria; }
			set { _criteria = value; }
		}

		public Guid CriterionId
		{
			get { return _criterionId; }
			set { _criterionId = value; }
		}

		public bool IsBranching
		{
			get { return _isBranching; }
			set { _isBranching = value; }
		}

		public string[] GoverningResponses
		{
			get { return _governingResponses; }
			set { _governingResponses = value; }
		}
	}
}
