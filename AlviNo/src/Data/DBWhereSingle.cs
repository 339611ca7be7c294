/*
 * Represents one comparison of a field against a value, with the operator starting as equality and
 * an optional Or connector. GetSql writes a placeholder of @ plus the field's parameter name, and
 * AddParametersTo stores the value under that same key before handing the dictionary to the base
 * class, so the two belong together. GetSqlString instead writes the value inline through
 * DBConvert. The Create and CreateOr factories build one condition or a pair linked through Next.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection.Emit;

namespace AlviNo.Data
{
	[Serializable]
	[DataContract]
	public sealed class DBWhereSingle : DBWhere
	{
		public DBWhereSingle()
		{
			Operator = DBOperator.Equality;
		}

		[DataMember]
		public DBOperator Operator { get; set; }

		[DataMember]
		public object Value { get; set; }

		protected override string GetSql()
		{
			// HasNot wraps the whole parenthesized comparison in not, e.g. field Age with
			// parameter name Age1 renders as not (Age op @Age1), op being DBConvert's text for the
			// operator.
			if (HasNot)
			{
				return string.Format("not ({0} {2} @{1})", Field.Name, Field.ParameterName, DBConvert.ToSqlOperator(Operator));
			}
			else
			{
				return string.Format("({0} {2} @{1})", Field.Name, Field.ParameterName, DBConvert.ToSqlOperator(Operator));
			}
		}

		protected override string GetSqlString()
		{
			if (HasNot)
			{
				return string.Format("not ({0} {2} {1})", Field.Name, DBConvert.ToSqlValue(Value), DBConvert.ToSqlOperator(Operator));
			}
			else
			{
				return string.Format("({0} {2} {1})", Field.Name, DBConvert.ToSqlValue(Value), DBConvert.ToSqlOperator(Operator));
			}
		}

		/// <summary>
		/// The value of the parameter GetSql names; a partial match gets its wildcards here (DBOperator:
		/// Like %v%, LikeLeft v%, LikeRight %v).
		/// </summary>
		public override void AddParametersTo(System.Collections.Generic.IDictionary<string, object> parameters)
		{
			object value = Value;
			if (Operator == DBOperator.Like || Operator == DBOperator.LikeLeft || Operator == DBOperator.LikeRight)
			{
				// A null Value concatenates as empty text, so Like with no value yields just %%.
				value = (Operator == DBOperator.LikeLeft ? "" : "%") + Value + (Operator == DBOperator.LikeRight ? "" : "%");
			}
			// The key repeats the placeholder GetSql writes; adding it twice to one dictionary, as
			// two conditions sharing a parameter name would, makes Add throw ArgumentException.
			parameters.Add("@" + Field.ParameterName, value);
			base.AddParametersTo(parameters);
		}

		public static DBWhereSingle Create(DBField field, object value)
		{
			DBWhereSingle @where = new DBWhereSingle();
			@where.Field = field;
			@where.Value = value;
			return @where;
		}

		public static DBWhereSingle Create(DBField field, object value, DBOperator dbOperator)
		{
			DBWhereSingle @where = new DBWhereSingle();
			@where.Field = field;
			@where.Value = value;
			@where.Operator = dbOperator;
			return @where;
		}

		/// <summary>
		/// The second condition hangs off Next of the first, and only the first is returned; the
		/// CreateOr version below sets Or on both.
		/// </summary>
		public static DBWhereSingle Create(DBField field1, object value1, DBField field2, object value2)
		{
			DBWhereSingle where1 = Create(field1, value1);
			where1.Next = Create(field2, value2);
			return where1;
		}

		public static DBWhereSingle CreateOr(DBField field, object value)
		{
			DBWhereSingle @where = new DBWhereSingle();
			@where.Connector = DBConnector.Or;
			@where.Field = field;
			@where.Value = value;
			return @where;
		}

		public static DBWhereSingle CreateOr(DBField field, object value, DBOperator dbOperator)
		{
			DBWhereSingle @where = new DBWhereSingle();
			@where.Connector = DBConnector.Or;
			@where.Field = field;
			@where.Value = value;
			@where.Operator = dbOperator;
			return @where;
		}

		public static DBWhereSingle CreateOr(DBField field1, object value1, DBField field2, object value2)
		{
			DBWhereSingle where1 = CreateOr(field1, value1);
			where1.Next = CreateOr(field2, value2);
			return where1;
		}
	}
}
