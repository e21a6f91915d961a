// Stand-in for the Welririx platform (Welririx.Property): the address control.
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using Welririx.Core;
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

	/// <summary>The fields of an address, bound to the address component its Bind names; where the view names a Rule, a pick of the stored addresses.</summary>
	public class AddressControl : WControl
	{
		static readonly string[] s_Fields = { "StreetNumber", "StreetName", "City", "State", "PostalCode" };

		/// <summary>The rule run, with the address key, after a stored address is chosen.</summary>
		public string Rule { get; set; }

		public override void ReadPosted(NameValueCollection form, Applet applet)
		{
			if (string.IsNullOrEmpty(Bind) || ReadOnly) return;
			if (form[UniqueID + "$key"] != null) applet.VContext.ControlValues[ID] = form[UniqueID + "$key"];
			foreach (string f in s_Fields)
			{
				string v = form[UniqueID + "$" + f];
				// Another address control may show the same address: a field is written only when it was changed here.
				if (v != null && v != form[UniqueID + "$" + f + "$shown"]) applet.SetComponentProperty(Bind + "." + f, v);
			}
		}

		/// <summary>The chosen stored address becomes the owner's address (the key field beside Bind), then the rule runs.</summary>
		public override string PrepareEvent(string rule, ref string arg, Applet applet)
		{
			int key = Converter.CastToInt(applet.GetControlValue(ID));
			applet.SetComponentProperty(Bind + "Key", key);
			applet.RunRule(Rule, ID, key);
			return null;
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<fieldset class=\"address\" id=\"" + ID + "\"><legend>" + HttpUtility.HtmlEncode(Caption ?? "Address") + "</legend>");
			if (!string.IsNullOrEmpty(Rule))
			{
				string current = Format(Applet.GetComponentProperty(Bind + ".AddressKey"));
				w.Write("<select name=\"" + UniqueID + "$key\"><option value=\"\"></option>");
				foreach (var r in Welririx.Core.Data.Store.Select("Address", x => true))
					w.Write("<option value=\"" + Attr(Format(r["AddressKey"])) + "\"" + (Format(r["AddressKey"]) == current ? " selected=\"selected\"" : "") + ">"
						+ HttpUtility.HtmlEncode(string.Join(" ", s_Fields.Select(f => Format(Welririx.Core.Data.Store.Get(r, f))))) + "</option>");
				w.Write("</select> <button type=\"submit\" name=\"__evt\" value=\"" + Attr(ID + "|@pick") + "\">Choose address</button>");
			}
			foreach (string f in s_Fields)
			{
				object v = Applet == null || string.IsNullOrEmpty(Bind) ? null : Applet.GetComponentProperty(Bind + "." + f);
				w.Write("<div class=\"field\"><label>" + f + "</label> <input type=\"text\" name=\"" + UniqueID + "$" + f + "\" value=\"" + Attr(Format(v)) + "\" /><input type=\"hidden\" name=\"" + UniqueID + "$" + f + "$shown\" value=\"" + Attr(Format(v)) + "\" /></div>");
			}
			w.Write("</fieldset>");
		}
	}
}
