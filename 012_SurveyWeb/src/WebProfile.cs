using AutoMapper;
using Survey.Core.Domain.Model;
using Survey.Web.Models.Forms;

namespace Survey.Web
{
    public class WebProfile:Profile
    {
        /// <summary>
        /// Name under which AutoMapper registers this profile.
        /// </summary>
        public const string VIEW_MODEL = "Survey";

        protected override string ProfileName
        {
            get
            {
                return VIEW_MODEL;
            }
        }

        protected override void Configure()
        {
            CreateMaps();
        }

        private static void CreateMaps()
        {
            // Nullable dates use the current culture's short date pattern; null becomes an empty
            // string instead of failing.
            Mapper.CreateMap<System.DateTime?, string>().ConvertUsing(
                d => d.HasValue ? d.GetValueOrDefault().ToString("d") : string.Empty);


            Mapper.CreateMap<Criterion, CriterionForm>();
            Mapper.CreateMap<Criterion, CriterionAuthorForm>();
            Mapper.CreateMap<CriterionType, CriterionTypeForm>();
            Mapper.CreateMap<Evaluation, EvaluationForm>();
            Mapper.CreateMap<EvaluationType, EvaluationTypeForm>();
            // Dates are formatted explicitly here. The review period dates always have a value,
            // while a missing final submission date maps to an empty string.
            Mapper.CreateMap<ParticipantEvaluation, ParticipantEvaluationForm>()
                .ForMember(dest => dest.ReviewPeriodStart, src => src.MapFrom(x => x.ReviewPeriodStart.ToShortDateString()))
                .ForMember(dest => dest.ReviewPeriodEnd, src => src.MapFrom(x => x.ReviewPeriodEnd.ToShortDateString()))
                .ForMember(dest => dest.FinalSubmissionDate, src => src.MapFrom(x => 
                x.FinalSubmissionDate.HasValue ? x.FinalSubmissionDate.Value.ToShortDateString() : string.Empty));
            Mapper.CreateMap<ParticipantResponse, ParticipantResponseForm>();
            Mapper.CreateMap<ParticipantResponse, SubmittedResponseForm>();
            Mapper.CreateMap<Response, ResponseForm>();
        }
    }
}
