// Stand-in for the Big Number Calculator site that src/Pages.cs names, which cannot be reached from
// here: serves big-number-calculator.html on a loopback prefix that its caller gives, multiply only.
using System.Net;
using System.Numerics;
using System.Text;
using System.Threading;

namespace Stubs
{
	public class BigNumberCalculator
	{
		private HttpListener _listener = new HttpListener();

		public BigNumberCalculator(string prefix)
		{
			_listener.Prefixes.Add(prefix);
			_listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		private void Serve()
		{
			while (true)
			{
				HttpListenerContext context = _listener.GetContext();
				var query = context.Request.QueryString;
				string page = "<html><head><title>Big Number Calculator</title></head><body><form action=\"big-number-calculator.html\" method=\"get\">"
					+ "<textarea name=\"cx\"></textarea><textarea name=\"cy\"></textarea><input type=\"hidden\" name=\"cp\" value=\"20\">"
					+ "<button type=\"submit\" name=\"co\" value=\"multiple\">x</button></form>";
				if (query["co"] == "multiple")
				{
					page += "<p class=\"bigtext\">" + Multiply(query["cx"], query["cy"]) + "</p>";
				}
				byte[] body = Encoding.UTF8.GetBytes(page + "</body></html>");
				context.Response.ContentType = "text/html; charset=utf-8";
				context.Response.OutputStream.Write(body);
				context.Response.Close();
			}
		}

		// Exact product of two decimal numbers: digits as a BigInteger, with the count of decimal places.
		private static string Multiply(string x, string y)
		{
			int scale = 0;
			BigInteger product = Digits(x.Trim(), ref scale) * Digits(y.Trim(), ref scale);
			string digits = BigInteger.Abs(product).ToString().PadLeft(scale + 1, '0');
			if (scale > 0)
			{
				digits = digits.Insert(digits.Length - scale, ".").TrimEnd('0').TrimEnd('.');
			}
			return (product.Sign < 0 ? "-" : "") + digits;
		}

		private static BigInteger Digits(string number, ref int scale)
		{
			int point = number.IndexOf('.');
			if (point < 0)
			{
				return BigInteger.Parse(number);
			}
			scale += number.Length - point - 1;
			return BigInteger.Parse(number.Remove(point, 1));
		}
	}
}
