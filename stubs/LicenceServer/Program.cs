// Stand-in for the licence server that Licence posts its activation requests to, which cannot be
// reached from here. It answers every request with status 200 and a Base64 body that is no
// licence, so the client always sees a refusal, and prints each request's method and path. It
// always refuses. The client reaches it through a proxy setting: http_proxy=http://127.0.0.1:PORT.
using System;
using System.Net;
using System.Text;

namespace LicenceServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://*:" + args[0] + "/");
			listener.Start();
			Console.WriteLine("Licence server stand-in: refusing every request on port " + args[0]);

			byte[] refusal = Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.ASCII.GetBytes("refused")));
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath);
				context.Response.StatusCode = 200;
				context.Response.OutputStream.Write(refusal, 0, refusal.Length);
				context.Response.Close();
			}
		}
	}
}
