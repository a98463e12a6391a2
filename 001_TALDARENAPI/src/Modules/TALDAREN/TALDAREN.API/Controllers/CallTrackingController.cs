/*
 * Accepts call-tracking posts and echoes the phone number and visit back as a CallTrackingDataDto.
 * In the development environment it answers 400 instead.
 */
using AutoMapper;
using TALDAREN.DTO;
using Common.DTO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;

namespace TALDAREN.API.Controllers;

public class CallTrackingController(IMapper mapper, IWebHostEnvironment environment) : BaseController(mapper)
{
    [HttpPost]
    [Route("")]
    public async Task<IActionResult> Put(RoistatCallTrackingDataDto dto)
    {
        if (environment.IsDevelopment())
            return BadRequest("Enviroment is development, need to be production or staged");

        // Task.FromResult only wraps a value that is already built, so nothing here runs
        // asynchronously.
        var result = await Task.FromResult(new CallTrackingDataDto
        {
            PhoneNumber = dto.PhoneNumber,
            Visit = dto.Visit
        });


        return Ok(result);
    }
}
