/*
 * Describes one database column for building queries: its name, its type held as an Enum, size,
 * precision, scale, nullability and the parameter name used in generated SQL. Update and Append
 * change ParameterName in place and return the same instance. The And_ and Or_ methods wrap this
 * field and a value in a where condition that keeps a reference to the field, so the parameter
 * name is read when SQL is rendered, not when the condition is made.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(System.Data.SqlDbType))]
	public sealed class DBField
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public Enum DBType { get; set; }

		[DataMember]
		public int Size { get; set; }

		[DataMember]
		public byte Precision { get; set; }

		[DataMember]
		public byte Scale { get; set; }

		[DataMember]
		public bool IsNullable { get; set; }

		[DataMember]
		public string ParameterName { get; set; }

		/// <summary>
		/// Leaves ParameterName null; every other constructor sets it to Name.
		/// </summary>
		public DBField() { }

		public DBField(string name, Enum type)
		{
			Name = name;
			DBType = type;
			ParameterName = Name;
		}

		public DBField(string name, Enum type, int size)
		{
			Name = name;
			DBType = type;
			Size = size;
			ParameterName = Name;
		}

		public DBField(string name, Enum type, byte precision, byte scale)
		{
			Name = name;
			DBType = type;
			Precision = precision;
			Scale = scale;
			ParameterName = Name;
		}

		public DBField(string name, Enum type, int size, byte precision, byte scale)
		{
			Name = name;
			DBType = type;
			Size = size;
			Precision = precision;
			Scale = scale;
			ParameterName = Name;
		}

		public DBField Update(string parameterName)
		{
			ParameterName = parameterName;
			return this;
		}

		/// <summary>
		/// Changes the name on this instance, which every condition holding it also sees; e.g.
		/// ParameterName Age with Append(2) becomes Age2.
		/// </summary>
		public DBField Append(int index)
		{
			ParameterName += index.ToString();
			return this;
		}

		public DBField Append(string postfix)
		{
			ParameterName += postfix;
			return this;
		}

		public DBWhereSingle And_Single(object value)
		{
			return DBWhereSingle.Create(this, value);
		}

		public DBWhereSingle And_SingleInequality(object value)
		{
			return DBWhereSingle.Create(this, value, DBOperator.Inequality);
		}

		public DBWhereBetweenAnd And_BetweenAnd(object beginValue, object endValue)
		{
			DBWhereBetweenAnd @where = new DBWhereBetweenAnd();
			@where.Field = this;
			@where.BeginValue = beginValue;
			@where.EndValue = endValue;
			return @where;
		}

		public DBWhereSingle Or_Single(object value)
		{
			return DBWhereSingle.CreateOr(this, value);
		}

		public DBWhereSingle Or_SingleInequality(object value)
		{
			return DBWhereSingle.CreateOr(this, value, DBOperator.Inequality);
		}

		public DBWhereBetweenAnd Or_BetweenAnd(object beginValue, object endValue)
		{
			DBWhereBetweenAnd @where = new DBWhereBetweenAnd();
			@where.Connector = DBConnector.Or;
			@where.Field = this;
			@where.BeginValue = beginValue;
			@where.EndValue = endValue;
			return @where;
		}
	}
}
