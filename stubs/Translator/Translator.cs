// Stand-in for the Google Cloud Translation (v2) and Microsoft Translator (v3) web services, which
// the RTC component's GoogleTranslator/MicrosoftTranslator call and which can't be reached from
// here. A tiny HTTP server (HttpListener) that answers their requests in each service's format, so
// that the component's request, parsing and retry run:
//   POST .../language/translate/v2?key=K   body {"source":..,"target":..,"q":[text]}
//        -> {"data":{"translations":[{"translatedText":T}]}}   (HTML-escaped, as Google's default)
//   POST .../translate?api-version=3.0&from=F&to=T   header Ocp-Apim-Subscription-Key, body [{"text":..}]
//        -> [{"translations":[{"text":T,"to":T}]}]
// It does not translate: T is the text marked with the target language, "[en] text". A missing
// key is refused as the services do (403 / 401, in their error format). With "busy N" every N-th
// request is answered 429 (too many requests), the answer on which the component retries.
//   mono TranslatorStandIn.exe [http://127.0.0.1:8095/] [busy N]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace TranslatorStandIn
{
	public class TranslatorService
	{
		readonly HttpListener listener = new HttpListener();
		readonly int busyEvery;
		int requests;

		/// <summary>Starts answering on Prefix (e.g. "http://127.0.0.1:8095/"); every BusyEvery-th request gets a 429 (0: never).</summary>
		public TranslatorService(string Prefix, int BusyEvery)
		{
			busyEvery = BusyEvery;
			listener.Prefixes.Add(Prefix);
			listener.Start();
			new Thread(Loop) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			try { listener.Stop(); } catch (Exception) { }
		}

		public static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8095/";
			int busy = args.Length > 2 && args[1] == "busy" ? int.Parse(args[2]) : 0;
			new TranslatorService(prefix, busy);
			Console.WriteLine("Translation services stand-in: " + prefix);
			Thread.Sleep(Timeout.Infinite);
		}

		void Loop()
		{
			while (listener.IsListening)
			{
				HttpListenerContext ctx;
				try { ctx = listener.GetContext(); }
				catch (Exception) { return; }
				try { Answer(ctx); }
				catch (Exception e) { Send(ctx, 500, "{\"error\":{\"code\":500,\"message\":" + Json(e.Message) + "}}"); }
			}
		}

		void Answer(HttpListenerContext ctx)
		{
			HttpListenerRequest rq = ctx.Request;
			string body;
			using (StreamReader rd = new StreamReader(rq.InputStream, Encoding.UTF8)) body = rd.ReadToEnd();
			string path = rq.Url.AbsolutePath;
			bool google = path.EndsWith("/language/translate/v2");
			if (!google && !path.EndsWith("/translate"))
			{
				Send(ctx, 404, "{\"error\":{\"code\":404,\"message\":\"Not found\"}}");
				return;
			}
			if (rq.HttpMethod != "POST")
			{
				Send(ctx, 405, "{\"error\":{\"code\":405,\"message\":\"POST only\"}}");
				return;
			}
			if (busyEvery > 0 && Interlocked.Increment(ref requests) % busyEvery == 0)
			{
				Send(ctx, 429, google
					? "{\"error\":{\"code\":429,\"message\":\"Rate Limit Exceeded\",\"status\":\"RESOURCE_EXHAUSTED\"}}"
					: "{\"error\":{\"code\":429001,\"message\":\"The server rejected the request because the client has exceeded request limits.\"}}");
				return;
			}
			object data = new JavaScriptSerializer().DeserializeObject(body);
			if (google)
			{
				if (string.IsNullOrEmpty(rq.QueryString["key"]))
				{
					Send(ctx, 403, "{\"error\":{\"code\":403,\"message\":\"The request is missing a valid API key.\",\"status\":\"PERMISSION_DENIED\"}}");
					return;
				}
				Dictionary<string, object> m = (Dictionary<string, object>)data;
				string target = Convert.ToString(m["target"]);
				StringBuilder sb = new StringBuilder("{\"data\":{\"translations\":[");
				int i = 0;
				foreach (object q in (IEnumerable)m["q"])
					sb.Append(i++ > 0 ? "," : "").Append("{\"translatedText\":").Append(Json(System.Web.HttpUtility.HtmlEncode(Mark(target, Convert.ToString(q))))).Append("}");
				Send(ctx, 200, sb.Append("]}}").ToString());
			}
			else
			{
				if (string.IsNullOrEmpty(rq.Headers["Ocp-Apim-Subscription-Key"]))
				{
					Send(ctx, 401, "{\"error\":{\"code\":401000,\"message\":\"The request is not authorized because credentials are missing or invalid.\"}}");
					return;
				}
				string to = rq.QueryString["to"] ?? "";
				StringBuilder sb = new StringBuilder("[");
				int i = 0;
				foreach (object o in (IEnumerable)data)
				{
					string text = Convert.ToString(((Dictionary<string, object>)o)["text"]);
					sb.Append(i++ > 0 ? "," : "").Append("{\"translations\":[{\"text\":").Append(Json(Mark(to, text))).Append(",\"to\":").Append(Json(to)).Append("}]}");
				}
				Send(ctx, 200, sb.Append("]").ToString());
			}
		}

		static string Mark(string lang, string text)
		{
			return "[" + lang + "] " + text;
		}

		static string Json(string s)
		{
			return new JavaScriptSerializer().Serialize(s);
		}

		static void Send(HttpListenerContext ctx, int status, string json)
		{
			byte[] b = Encoding.UTF8.GetBytes(json);
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = "application/json; charset=utf-8";
			ctx.Response.ContentLength64 = b.Length;
			ctx.Response.OutputStream.Write(b, 0, b.Length);
			ctx.Response.Close();
		}
	}
}
