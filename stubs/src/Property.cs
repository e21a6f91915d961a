// Stand-in for the Welririx platform (Welririx.Property): the address control.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Property
{
	public interface IAddress : Welririx.Core.IComponent
	{
		int AddressKey { get; set; }
	}

	public class Address : Welririx.Core.Business.Component, IAddress
	{
		protected override string KeyName { get { return "AddressKey"; } }

		public int AddressKey { get { return GetInt("AddressKey"); } set { Set("AddressKey", value); } }
	}

	/// <summary>The fields of an address, bound to the address component its Bind names.</summary>
	public class AddressControl : WControl
	{
		static readonly string[] s_Fields = { "StreetNumber", "StreetName", "City", "State", "PostalCode" };

		public override void ReadPosted(NameValueCollection form, Applet applet)
		{
			if (string.IsNullOrEmpty(Bind) || ReadOnly) return;
			foreach (string f in s_Fields)
			{
				string v = form[UniqueID + "$" + f];
				// Another address control may show the same address: a field is written only when it was changed here.
				if (v != null && v != form[UniqueID + "$" + f + "$shown"]) applet.SetComponentProperty(Bind + "." + f, v);
			}
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<fieldset class=\"address\" id=\"" + ID + "\"><legend>" + HttpUtility.HtmlEncode(Caption ?? "Address") + "</legend>");
			foreach (string f in s_Fields)
			{
				object v = Applet == null || string.IsNullOrEmpty(Bind) ? null : Applet.GetComponentProperty(Bind + "." + f);
				w.Write("<div class=\"field\"><label>" + f + "</label> <input type=\"text\" name=\"" + UniqueID + "$" + f + "\" value=\"" + Attr(Format(v)) + "\" /><input type=\"hidden\" name=\"" + UniqueID + "$" + f + "$shown\" value=\"" + Attr(Format(v)) + "\" /></div>");
			}
			w.Write("</fieldset>");
		}
	}
}
