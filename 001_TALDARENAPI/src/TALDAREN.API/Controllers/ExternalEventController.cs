/*
 * Receives anonymous form-urlencoded event posts on two routes and hands each one to
 * IExternalEventHelper. Each action builds a DTO from a header and form fields, and returns 200
 * straight away when the "test" field equals "test". Otherwise it forwards the DTO and returns 200
 * if the helper reports true. If the helper reports false, it logs the key fields and returns them
 * in a 400 body. The second route also packs every non-excluded form field into a free-text block
 * before forwarding.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.DTO.ExternalEvent;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using static CALVIREL.Common.Extensions.StringExtensions;

namespace TALDAREN.API.Controllers
{
    [AllowAnonymous]
    public class ExternalEventController(
        IMapper mapper, 
        IExternalEventHelper externalEvent,
        ILogger<ExternalEventController> logger) : BaseController(mapper)
    {
        private readonly IExternalEventHelper _externalEvent = externalEvent;
        private readonly ILogger _logger = logger;

        [AllowAnonymous]
        [HttpPost("TildaEvent")]
        [Consumes("application/x-www-form-urlencoded")]
        public async Task<IActionResult> TildaEvent(
            [FromHeader] string? referer,
            [FromForm] string? test,
            [FromForm(Name = "utm_source")] string? utmSource,
            [FromForm] string? phone)
        {
            var request = new TildaEventDto
            {
                Referer = referer, 
                Phone = phone, 
                Test = test,
                UtmSource = utmSource
            };


            // A submission whose "test" field is exactly "test" is acknowledged but never reaches
            // the helper, so nothing is forwarded for it.
            if (request.Test == "test")
                return Ok();

            if(await _externalEvent.GetDeliveryEventBack(request))
                return Ok();

            // Values may be null when the form or header omitted them; Dictionary accepts null
            // values, so the 400 body still builds.
            var error = new Dictionary<string, string>
            {
                {"referer", request.Referer},
                {"utmSource", request.UtmSource},
                {"phone", request.Phone}
            };

            // Each entry is formatted as "{ key: value }", for example "{ phone: 123 }", and the
            // entries are joined with a comma.
            _logger.LogError($"Tilda event wasn't send to back. {error
                .Select(i => $"{{ {i.Key}: {i.Value} }}").JoinWith(",")}");

            return BadRequest(error);
        }

        [AllowAnonymous]
        [HttpPost("CommonTildaEvent")]
        [Consumes("application/x-www-form-urlencoded")]
        public async Task<IActionResult> PostTildaEvent(
            [FromHeader] string referer,
            [FromForm] string test,
            [FromForm] string phone,
            [FromForm] string name)
        {
            PostTildaEventDto request = new()
            {
                Referer = referer,
                Test = test,
                Phone = phone,
                Name = name
            };

            if (request.Test == "test")
                return Ok();

            var sb = new System.Text.StringBuilder();

            // Reads the raw form again rather than relying only on the bound parameters, so fields
            // this action does not declare are still captured.
            IFormCollection formData = Request.Form;
            // Keys are lowercased before this lookup, so "Phone" or "TRANID" are excluded too.
            // "test" and "referer" are not in the set and pass through as form fields.
            var excludedKeys = new HashSet<string> { "name", "phone", "tranid", "formid", "tracking-url", "cookies" };

            var additionalFields = formData.Keys
                .Where(i => !excludedKeys.Contains(i.ToLower()))
                .ToList();

            // The referer is always the first line, even when it is null, in which case the line
            // is empty.
            sb.AppendLine($"{request.Referer}");

            // With form fields name, phone and city=Oslo, the lines after the referer are just
            // "city: Oslo". A key sent twice prints its values comma-separated.
            foreach (var field in additionalFields)
                sb.AppendLine($"{field}: {formData[field]}");

            request.AdditionalData = sb.ToString();

            if (await _externalEvent.GetEventBack(request))
                return Ok();

            var error = new Dictionary<string, string>
            {
                {"referer", request.Referer},
                {"name", request.Name},
                {"phone", request.Phone},
            };

            _logger.LogError($"Tilda event wasn't send to back. {error
                .Select(i => $"{{ {i.Key}: {i.Value} }}").JoinWith(",")}");

            return BadRequest(error);
        }
    }
}
