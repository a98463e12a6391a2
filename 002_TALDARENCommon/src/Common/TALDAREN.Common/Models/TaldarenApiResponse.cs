/*
 * HTTP result wrappers: the base class keeps the status code, message, count, raw JSON and untyped
 * JSON data. Success is true only for 200 OK, so any other 2xx code counts as failure.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace TALDAREN.Common
{
	public class TaldarenApiResponse
	{
		public HttpStatusCode Code { get; set; }

		[MemberNotNullWhen(true, nameof(Data))]
		public virtual bool Success => Code == HttpStatusCode.OK;

		public string Message { get; set; } = string.Empty;

		public JsonNode? Data { get; set; }

		public int DataCount { get; set; }

		public string RawJson { get; set; } = string.Empty;
	}

	public class TaldarenApiResponse<T> : TaldarenApiResponse
	{
		[MemberNotNullWhen(true, nameof(Data))]
		public override bool Success => Code == HttpStatusCode.OK;

		/// <summary>
		/// This property hides the base Data property, and the two are stored apart.
		/// </summary>
		public T? Data { get; set; }

		/// <summary>
		/// Copies every field except Data, so the caller must fill the typed Data afterwards.
		/// </summary>
		public static TaldarenApiResponse<T> FromRaw(TaldarenApiResponse response) => new()
		{
			Code = response.Code,
			Message = response.Message,
			DataCount = response.DataCount,
			RawJson = response.RawJson,
		};
	}
}
