/*
 * Maps Response entities to ResponseForm models, and response forms back to entities.
 */
namespace Survey.Web.Helpers.Mappers
{
    using System.Collections.Generic;
    using Core.Domain;
    using Core.Domain.Model;
    using Helpers.Validation;
    using Models.Forms;

    /// <summary>
    /// Mapper for Response
    /// </summary>
    public interface IResponseMapper : IMapper<Response, ResponseForm>
    {
        ResponseForm[] Map(Response[] responses);
        ResponseForm Map(Response response);
        /// <summary>
        /// Reverse direction: turns response forms back into a list of Response entities.
        /// </summary>
        List<Response> MapsToModels(ResponseForm[] responseForms);
    }
}
