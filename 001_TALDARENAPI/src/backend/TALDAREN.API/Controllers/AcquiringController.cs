/*
 * Provides two GET endpoints that take a guid from the route and return that same string unchanged
 * in a 200 response.
 */
namespace TALDAREN.API.Controllers;

using AutoMapper;
using Core.Models;
using Microsoft.AspNetCore.Mvc;

/// <inheritdoc />
public class AcquiringController : BaseController
{
    /// <inheritdoc />
    public AcquiringController(IMapper mapper) : base(mapper)
    {
    }

    [HttpGet("GetPaymentUrl/{guid}")]
    [ProducesResponseType(typeof(string), 200)]
    public async Task<IActionResult> GetPaymentUrl(string guid)
    {
        // Task.FromResult wraps a value that is already computed, so awaiting it completes
        // immediately and the body is just the route guid.
        return Ok(await Task.FromResult(guid));
    }

    [HttpGet("GetOrderNumber/{guid}")]
    [ProducesResponseType(typeof(string), 200)]
    public async Task<IActionResult> GetOrderNumber(string guid)
    {
        return Ok(await Task.FromResult(guid));
    }
}
