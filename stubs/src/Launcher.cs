// Stand-in for the Welririx platform: the host's applet launcher page (Launch.aspx?moniker=...&key=...).
using System;
using Welririx.Core;

namespace Welririx.UI.Web
{
	public class AppletLauncher : System.Web.UI.Page
	{
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			AppletSession session = AppletSession.Current;
			Applet applet = session.Create(Request.QueryString["moniker"]);
			string key = Request.QueryString["key"];
			Result r = key == null ? applet.CallInitView() : applet.CallInitView(key);
			if (!r.IsSuccess) applet.OpenMessageBox(r.Message);
			string url = session.NextUrl ?? Applet.HomePage;
			session.NextUrl = null;
			Response.Redirect(ResolveUrl(url) + (session.NextAppletId == null ? "" : (url.Contains("?") ? "&" : "?") + "aid=" + session.NextAppletId));
		}
	}
}
