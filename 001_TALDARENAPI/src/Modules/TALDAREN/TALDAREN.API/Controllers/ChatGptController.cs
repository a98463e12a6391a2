/*
 * Relays a chat message to the ChatGPT service and records each exchange. The reply is saved to
 * history with the request text, the UTC time and the current employee, then returned.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Mvc;

namespace TALDAREN.API.Controllers;

public class ChatGptController : BaseController
{
    private readonly IChatGptService _chatGptService;
    private readonly IRepository<ChatGptHistory> _chatGptHistoryRepository;
    private readonly IEmployeeService _employeeService;

    public ChatGptController(
        IMapper mapper, 
        IChatGptService chatGptervice, 
        IEmployeeService employeeService,
        IRepository<ChatGptHistory> chatGptHistoryRepository) : base(mapper)
    {
        _chatGptService = chatGptervice;
        _chatGptHistoryRepository = chatGptHistoryRepository;
        _employeeService = employeeService;
    }

    [HttpPost]
    [Route("message/{content}")]
    public async Task<IActionResult> GetMessage([FromBody] SimpleDto content)
    {
        var result = await _chatGptService.SendMessage(content.Name);

        // History is written only after SendMessage returns, so a failed call leaves no record.
        await _chatGptHistoryRepository.SaveAsync
        (
            new ChatGptHistory
            {
                Request = content.Name,
                Result = result,
                CreatedOn = DateTime.UtcNow,
                CreatedBy = await _employeeService.GetCurrentAsync(),
            }
        );


        return Ok(result);
    }
}
