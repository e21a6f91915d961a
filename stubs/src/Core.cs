// Stand-in for the Welririx platform (Welririx.Core): results, conversion, users.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>Severity of a result. Success, Information and Informational are one "no problem" level.</summary>
	public enum ResultSeverity
	{
		Success = 0,
		Information = 0,
		Informational = 0,
		Warning = 1,
		Error = 2,
		RunTimeError = 3
	}

	public class Result
	{
		public const long NoDataFoundCode = 10001;

		public long Code;
		public ResultSeverity Severity;
		public string Message;

		public Result() : this(0, ResultSeverity.Success, "") { }

		public Result(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message;
		}

		public static Result Success { get { return new Result(); } }

		public static Result NoDataFound { get { return new Result(NoDataFoundCode, ResultSeverity.Warning, "No data found."); } }

		public bool IsSuccess { get { return Severity < ResultSeverity.Error; } }

		public bool HasFailed { get { return !IsSuccess; } }

		public bool IsNoDataFound { get { return Code == NoDataFoundCode; } }

		/// <summary>The worse of the two results.</summary>
		public static Result operator +(Result a, Result b)
		{
			if (a == null) return b;
			if (b == null) return a;
			return b.Severity > a.Severity || (b.Severity == a.Severity && a.Code == 0) ? b : a;
		}

		public override string ToString() { return Message; }
	}

	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			if (value is int) return (int)value;
			int i;
			return int.TryParse(Convert.ToString(value), out i) ? i : 0;
		}
	}

	/// <summary>The one signed-in user of the stand-in.</summary>
	public class User
	{
		public string Name = "welririx";
	}

	public interface IComponent
	{
		object this[string field] { get; set; }
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		Result Load();
		Result LoadByKey();
		Result LoadByID();
		Result Add();
		Result Update();
		Result Delete();
		Result Clear();
		Result BeginTransaction();
		Result CommitTransaction();
		Result RollBackTransaction();
	}
}
