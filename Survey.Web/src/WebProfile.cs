/*
 * AutoMapper profile named Survey that defines how domain model objects map to the web form
 * classes. It adds a nullable DateTime-to-string converter that yields a short date or an empty
 * string. For ParticipantEvaluation it formats the review period and final submission dates as
 * short dates member by member.
 */
using AutoMapper;
using Survey.Core.Domain.Model;
using Survey.Web.Models.Forms;

namespace Survey.Web
{
    public class WebProfile:Profile
    {
        public const string VIEW_MODEL = "Survey";

        public override string ProfileName
        {
            get
            {
                return VIEW_MODEL;
            }
        }

        public WebProfile()
        {
            // Applies to every nullable DateTime mapped to a string under this profile: null
            // becomes an empty string, and a value is printed with the current culture's short
            // date pattern.
            CreateMap<System.DateTime?, string>().ConvertUsing(
                d => d.HasValue ? d.GetValueOrDefault().ToString("d") : string.Empty);


            CreateMap<Criterion, CriterionForm>();
            CreateMap<Criterion, CriterionAuthorForm>();
            CreateMap<CriterionType, CriterionTypeForm>();
            CreateMap<Evaluation, EvaluationForm>();
            CreateMap<EvaluationType, EvaluationTypeForm>();
            // ReviewPeriodStart and ReviewPeriodEnd are formatted directly, while
            // FinalSubmissionDate is checked first, so an unset submission date maps to an empty
            // string rather than throwing.
            CreateMap<ParticipantEvaluation, ParticipantEvaluationForm>()
                .ForMember(dest => dest.ReviewPeriodStart, src => src.MapFrom(x => x.ReviewPeriodStart.ToShortDateString()))
                .ForMember(dest => dest.ReviewPeriodEnd, src => src.MapFrom(x => x.ReviewPeriodEnd.ToShortDateString()))
                .ForMember(dest => dest.FinalSubmissionDate, src => src.MapFrom(x => 
                x.FinalSubmissionDate.HasValue ? x.FinalSubmissionDate.Value.ToShortDateString() : string.Empty));
            CreateMap<ParticipantResponse, ParticipantResponseForm>();
            CreateMap<ParticipantResponse, SubmittedResponseForm>();
            CreateMap<Response, ResponseForm>();
        }
    }
}
