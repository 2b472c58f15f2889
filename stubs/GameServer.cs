// Stand-in for the game's server: answers the social login of the players it is started with.
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;

public static class GameServer {

	public static void Start (string url, string[] players) {
		HttpListener listener = new HttpListener ();
		listener.Prefixes.Add (url);
		listener.Start ();
		Task.Run (() => {
			while (true) {
				HttpListenerContext context = listener.GetContext ();
				NameValueCollection form = HttpUtility.ParseQueryString (new StreamReader (context.Request.InputStream).ReadToEnd ());
				bool known = players.Contains (form["email"]) || players.Contains (form["nickname"]);
				context.Response.StatusCode = known ? 200 : 404;
				context.Response.Close (Encoding.UTF8.GetBytes (known ? "" : "user not found"), false);
			}
		});
	}
}
