using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.Railway.Tests
{
	/// <summary>Drives applets as the host's pages do: start by moniker, post values, run the rule a button names.</summary>
	public abstract class Host
	{
		/// <summary>
		/// Prefix of the type names under test, as added by name to a CompList in RailSegmentTests.
		/// </summary>
		public const string NS = "Welririx.AssetManagement.Railway.";
		protected readonly AppletSession Session = AppletSession.Current;

		protected Host()
		{
			// xUnit builds a new instance for every test, so each test starts from a store holding
			// only the reference data. The store is static and shared, which is why the assembly
			// turns off parallel test runs.
			Store.Reset();
		}

		protected T Start<T>(params object[] args) where T : Applet
		{
			// Created by full type name, as the host does by moniker. A failed InitView fails the
			// test here rather than at a later cast.
			Applet a = Session.Create(typeof(T).FullName);
			Assert.True(a.CallInitView(args).IsSuccess);
			return (T)a;
		}

		/// <summary>The applet the browser is sent to next.</summary>
		protected Applet Next()
		{
			return Session.Find(Session.NextAppletId);
		}

		protected static void Post(Applet a, params string[] bindAndValue)
		{
			// Arguments alternate bind, then value. An odd count throws IndexOutOfRangeException
			// on the last bind.
			for (int i = 0; i < bindAndValue.Length; i += 2) a.SetComponentProperty(bindAndValue[i], bindAndValue[i + 1]);
		}

		protected static Result Rule(Applet a, string rule, string source = null, params object[] args)
		{
			return a.RunRule(rule, source, args);
		}

		/// <summary>Posts a grid's added row (bind, value, ...) and runs the grid's add rule.</summary>
		protected static Result AddRow(Applet a, string grid, string rule, params string[] bindAndValue)
		{
			// Each call replaces any state already posted for the grid, so the rule sees only this
			// one added row. Columns carry only Bind, so cells are matched by bind and not by
			// column ID.
			var state = new GridState(null);
			var row = new GridState.GridRow();
			for (int i = 0; i < bindAndValue.Length; i += 2)
				row.Cells.Add(new GridState.GridCell { Column = new GridColumn { Bind = bindAndValue[i] }, Value = bindAndValue[i + 1] });
			state.AddedRows.Add(row);
			a.VContext.ControlValues[grid] = state;
			return Rule(a, rule, grid);
		}

		/// <summary>Posts a grid's chosen row and runs the rule.</summary>
		protected static Result SelectRow(Applet a, string grid, string rule, IComponent row)
		{
			// As with AddRow, the posted state holds just this one selected row.
			var state = new GridState(null);
			state.SelectedRows.Add(new GridState.GridRow { Component = row });
			a.VContext.ControlValues[grid] = state;
			return Rule(a, rule, grid);
		}

		/// <summary>Shows the applet on a page holding these controls, as a view holds them.</summary>
		protected static Page Show(Applet a, params WControl[] controls)
		{
			var page = new Page { Applet = a };
			a.Page = page;
			foreach (var c in controls) page.Controls.Add(c);
			return page;
		}

		/// <summary>Posts the page as the browser does: the event ("control|rule|argument") and values by control id.</summary>
		protected static void Submit(Page page, string evt, params string[] idAndValue)
		{
			var form = new NameValueCollection { { "__evt", evt } };
			// A repeated id keeps its last value, because the indexer replaces rather than adds.
			for (int i = 0; i < idAndValue.Length; i += 2) form[idAndValue[i]] = idAndValue[i + 1];
			page.ProcessPost(form);
		}

		/// <summary>An attribute a view under web/Railway gives a control, as the host's page reads it.</summary>
		protected static string ViewAttribute(string view, string id, string attribute = "Bind")
		{
			// The path climbs four folders from the test output folder to web/Railway, so it
			// depends on the build output layout. The attribute must follow the id within the same
			// tag. When nothing matches, the result is an empty string.
			string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../web/Railway", view));
			return Regex.Match(text, "id=\"" + id + "\"[^>]*" + attribute + "=\"([^\"]*)\"").Groups[1].Value;
		}

		protected static T Load<T>(string id) where T : Asset, new()
		{
			var asset = new T { ID = id };
			// Null when no asset has the ID, so a refused create shows up as null rather than as
			// an exception.
			return asset.LoadByID().IsNoDataFound ? null : asset;
		}
	}
}
