/*
 * Serves image bytes through IFileHelper and wraps each result with the base controller's typed Ok
 * helper. GetImage takes a posted request DTO. The by-path and by-type routes take query
 * parameters and pass them through unchanged. When no width is given, GetImageByPath passes 0.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.DTO;
using Common.DTO;
using Microsoft.AspNetCore.Mvc;
using IResult = Microsoft.AspNetCore.Http.IResult;

namespace TALDAREN.API.Controllers
{
    public class FileController(IMapper mapper, IFileHelper fileHelper) : BaseController(mapper)
    {
        private readonly IFileHelper _fileHelper = fileHelper;
        
        [HttpPost("GetImage")]
        [ProducesResponseType(typeof(byte[]), 200)]
        public async Task<IActionResult> GetImage(PhotoRequestDto photoRequest)
        {
            var result = await _fileHelper.GetImage(photoRequest);

            return Ok<byte[]>(result);
        }

        [HttpGet("GetImageByPath")]
        [ProducesResponseType(typeof(byte[]), 200)]
        public async Task<IActionResult> GetimageByPath(string path, int width = 0)
        {
            var result = await _fileHelper.GetImageByPath(path, width);

            return Ok<byte[]>(result);
        }

        [HttpGet("GetImageByType")]
        [ProducesResponseType(typeof(byte[]), 200)]
        public async Task<IActionResult> GetimageByType(string name, int type, int entityId)
        {
            var result = await _fileHelper.GetImageByType(name, type, entityId);

            return Ok<byte[]>(result);
        }

        [HttpGet("GetBackImageByType")]
        public async Task<IActionResult> GetBackImageByType(int id, int type, int entityId)
        {
            var result = await Task.FromResult(new FileDataDto());
            return Ok<byte[]>(result?.Bytes ?? []);
        }
    }
}
