using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer.Helpers
{
	/// <summary>
	/// The HTTP calls of the client, each sent with the bearer token on a worker thread. A callback gets the
	/// response text; a failed call (no answer, or a status that is not a success) gives the error callback the
	/// text when there is one, else gives the callback an empty string.
	/// </summary>
	public static class Helper
	{
		// The default handler, so the proxy settings of the machine (https_proxy) apply.
		private static readonly HttpClient client = new HttpClient();

		public static void MakeGetRequest(Action<string, HttpResponseMessage> CallBack, Action<string, HttpResponseMessage> ErrorCallBack, string url, string accessToken = null)
		{
			Send(new HttpRequestMessage(HttpMethod.Get, url), accessToken, CallBack, ErrorCallBack);
		}

		public static void MakePostRequest(Action<string, HttpResponseMessage> CallBack, Action<string, HttpResponseMessage> ErrorCallBack, string body, string url, string method, string accessToken)
		{
			var request = new HttpRequestMessage(new HttpMethod(method), url);
			if (!string.IsNullOrEmpty(body))
				request.Content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded");
			Send(request, accessToken, CallBack, ErrorCallBack);
		}

		/// <summary>
		/// Posts multipart/form-data: the fields, then the file under paramName.
		/// </summary>
		public static void MakePostMessageWithAttachment(Action<string, HttpResponseMessage> CallBack, string url, string fileName, string paramName, byte[] postData, string contentType, Dictionary<string, string> fields, string accessToken)
		{
			var content = new MultipartFormDataContent();
			foreach (var field in fields)
				content.Add(new StringContent(field.Value), field.Key);
			var file = new ByteArrayContent(postData);
			file.Headers.ContentType = new MediaTypeHeaderValue(contentType);
			content.Add(file, paramName, fileName);
			Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = content }, accessToken, CallBack, null);
		}

		/// <summary>
		/// CallBack gets the downloaded bytes as a stream (null when the call fails) and fileName.
		/// </summary>
		public static void MakeGetImageRequest(Action<Stream, string> CallBack, string url, string fileName, string accessToken)
		{
			Task.Run(async () =>
			{
				Stream stream = null;
				try
				{
					using (var response = await client.SendAsync(Request(new HttpRequestMessage(HttpMethod.Get, url), accessToken)))
						if (response.IsSuccessStatusCode)
							stream = new MemoryStream(await response.Content.ReadAsByteArrayAsync());
				}
				catch (HttpRequestException)
				{
				}
				if (CallBack != null)
					CallBack(stream, fileName);
			});
		}

		/// <summary>
		/// One page of a paged list (the url names the page); CallBack gets null when the call fails.
		/// </summary>
		public static void PaginatedData<T>(string url, string accessToken, Action<List<T>> CallBack)
		{
			NoPaginatedData(url, accessToken, CallBack);
		}

		public static void NoPaginatedData<T>(string url, string accessToken, Action<List<T>> CallBack)
		{
			MakeGetRequest((str, response) =>
			{
				if (CallBack != null)
					CallBack(JsonConvert.DeserializeObject<List<T>>(str));
			}, null, url, accessToken);
		}

		private static HttpRequestMessage Request(HttpRequestMessage request, string accessToken)
		{
			if (!string.IsNullOrEmpty(accessToken))
				request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
			return request;
		}

		private static void Send(HttpRequestMessage request, string accessToken, Action<string, HttpResponseMessage> CallBack, Action<string, HttpResponseMessage> ErrorCallBack)
		{
			Task.Run(async () =>
			{
				HttpResponseMessage response = null;
				string text = "";
				try
				{
					response = await client.SendAsync(Request(request, accessToken));
					text = await response.Content.ReadAsStringAsync();
				}
				catch (HttpRequestException)
				{
				}
				if (response == null || !response.IsSuccessStatusCode)
				{
					if (ErrorCallBack != null)
					{
						ErrorCallBack(text, response);
						return;
					}
					text = "";
				}
				if (CallBack != null)
					CallBack(text, response);
			});
		}
	}
}
