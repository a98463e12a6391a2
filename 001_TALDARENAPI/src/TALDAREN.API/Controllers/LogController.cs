/*
 * Returns stored log content as raw bytes for a site group and date taken from the route. The date
 * stays a string and is handed to ILogHelper without parsing, so format checks happen there.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Mvc;

namespace TALDAREN.API.Controllers
{
    public class LogController(IMapper mapper, ILogHelper logHelper) : BaseController(mapper)
    {
        private readonly ILogHelper _logHelper = logHelper;
        
        [HttpGet("GetLog/{siteGroup}/{date}")]
        [ProducesResponseType(typeof(byte[]), 200)]
        public async Task<IActionResult> GetLog(int siteGroup, string date)
        {
            var bytes = await _logHelper.GetLog(siteGroup, date);
            return Ok(bytes);
        }
    }
}
