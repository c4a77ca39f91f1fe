/*
 * Maps one database table onto EntitySpaces types: a string key column, a CalledBy column and
 * seventy more string columns. StringTableMetadata lists all 72 columns in ordinal order and pairs
 * each with a property name. esStringTableQuery exposes one query item per column,
 * StringTableQuery is the concrete query, and StringTable is the concrete entity. Every query gets
 * its metadata from the single StringTableMetadata instance that Meta() builds on first use and
 * then reuses. Three name sources must stay in step, because each is read on a different path:
 * PropertyNames, ColumnNames and the literals inside the query getters.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Languages
{
	/// <summary>
	/// Describes the 'StringTable' table: columns in stored order, with the property name of each.
	/// </summary>
	public class StringTableMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Holds the metadata instance shared by every query built from esStringTableQuery. It
		/// starts null and only Meta() fills it in, never the constructor, so a StringTableMetadata
		/// created directly with new is not the cached one.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Returns the cached metadata and builds it on the first call. The constructor adds all 72
		/// columns, so building once and reusing the result stops each later query from rebuilding
		/// that list.
		/// </summary>
		public static IMetadata Meta()
		{
			// Once _meta holds an instance this branch is skipped and no further metadata objects
			// are built from here.
			if (_meta == null)
				_meta = new StringTableMetadata();

			// The return type is IMetadata, so callers work through the interface even though the
			// object is a StringTableMetadata.
			return _meta;
		}

		/// <summary>
		/// Fills the inherited columns list in ordinal order. Each Add is followed by columns[n],
		/// where n is the ordinal just passed, so the literal index and the list position must
		/// agree. If a column were added between En (1) and CalledBy (2), every later columns[n]
		/// line would label its neighbour. For example, columns[2] would give the new column the
		/// CalledBy property name unless every following number were shifted up by one.
		/// </summary>
		public StringTableMetadata() : base()
		{
			// KeyString sits at ordinal 0 and is the only column built with the extra true
			// argument; the other 71 use the five-argument form. Every column pairs
			// typeof(System.String) with esSystemType.String, so for all 72 entries both the .NET
			// type and the library type code say string.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.KeyString, 0, typeof(System.String), esSystemType.String, true));
			// PropertyName is set after Add because the constructor call takes only the column
			// name. Here the name comes from PropertyNames, while the column name came from
			// ColumnNames, so a column can be exposed under a property name that differs from its
			// stored name.
			this.columns[0].PropertyName = PropertyNames.KeyString;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.En, 1, typeof(System.String), esSystemType.String));
			this.columns[1].PropertyName = PropertyNames.En;
			// CalledBy sits between En and Fr, which offsets everything after it. The n-th column
			// after CalledBy has ordinal n + 2, so Fr, the first, is 3 and Nb, the sixty-ninth, is
			// 71.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CalledBy, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.CalledBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Fr, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Fr;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sp, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Sp;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.De, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.De;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Cs, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.Cs;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ar, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.Ar;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Bg, 8, typeof(System.String), esSystemType.String));
			this.columns[8].PropertyName = PropertyNames.Bg;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ca, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.Ca;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Zh, 10, typeof(System.String), esSystemType.String));
			this.columns[10].PropertyName = PropertyNames.Zh;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Da, 11, typeof(System.String), esSystemType.String));
			this.columns[11].PropertyName = PropertyNames.Da;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.El, 12, typeof(System.String), esSystemType.String));
			this.columns[12].PropertyName = PropertyNames.El;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Es, 13, typeof(System.String), esSystemType.String));
			this.columns[13].PropertyName = PropertyNames.Es;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Fi, 14, typeof(System.String), esSystemType.String));
			this.columns[14].PropertyName = PropertyNames.Fi;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.He, 15, typeof(System.String), esSystemType.String));
			this.columns[15].PropertyName = PropertyNames.He;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Hu, 16, typeof(System.String), esSystemType.String));
			this.columns[16].PropertyName = PropertyNames.Hu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Is, 17, typeof(System.String), esSystemType.String));
			this.columns[17].PropertyName = PropertyNames.Is;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.It, 18, typeof(System.String), esSystemType.String));
			this.columns[18].PropertyName = PropertyNames.It;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ja, 19, typeof(System.String), esSystemType.String));
			this.columns[19].PropertyName = PropertyNames.Ja;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ko, 20, typeof(System.String), esSystemType.String));
			this.columns[20].PropertyName = PropertyNames.Ko;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Nl, 21, typeof(System.String), esSystemType.String));
			this.columns[21].PropertyName = PropertyNames.Nl;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.No, 22, typeof(System.String), esSystemType.String));
			this.columns[22].PropertyName = PropertyNames.No;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pl, 23, typeof(System.String), esSystemType.String));
			this.columns[23].PropertyName = PropertyNames.Pl;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pt, 24, typeof(System.String), esSystemType.String));
			this.columns[24].PropertyName = PropertyNames.Pt;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ro, 25, typeof(System.String), esSystemType.String));
			this.columns[25].PropertyName = PropertyNames.Ro;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ru, 26, typeof(System.String), esSystemType.String));
			this.columns[26].PropertyName = PropertyNames.Ru;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Hr, 27, typeof(System.String), esSystemType.String));
			this.columns[27].PropertyName = PropertyNames.Hr;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sk, 28, typeof(System.String), esSystemType.String));
			this.columns[28].PropertyName = PropertyNames.Sk;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sq, 29, typeof(System.String), esSystemType.String));
			this.columns[29].PropertyName = PropertyNames.Sq;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sv, 30, typeof(System.String), esSystemType.String));
			this.columns[30].PropertyName = PropertyNames.Sv;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Th, 31, typeof(System.String), esSystemType.String));
			this.columns[31].PropertyName = PropertyNames.Th;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Tr, 32, typeof(System.String), esSystemType.String));
			this.columns[32].PropertyName = PropertyNames.Tr;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ur, 33, typeof(System.String), esSystemType.String));
			this.columns[33].PropertyName = PropertyNames.Ur;
			// Id is an ordinary string column at ordinal 34. It is built like its neighbours,
			// without the true flag that only KeyString carries.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 34, typeof(System.String), esSystemType.String));
			this.columns[34].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Uk, 35, typeof(System.String), esSystemType.String));
			this.columns[35].PropertyName = PropertyNames.Uk;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Be, 36, typeof(System.String), esSystemType.String));
			this.columns[36].PropertyName = PropertyNames.Be;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sl, 37, typeof(System.String), esSystemType.String));
			this.columns[37].PropertyName = PropertyNames.Sl;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Et, 38, typeof(System.String), esSystemType.String));
			this.columns[38].PropertyName = PropertyNames.Et;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Lv, 39, typeof(System.String), esSystemType.String));
			this.columns[39].PropertyName = PropertyNames.Lv;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Lt, 40, typeof(System.String), esSystemType.String));
			this.columns[40].PropertyName = PropertyNames.Lt;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Fa, 41, typeof(System.String), esSystemType.String));
			this.columns[41].PropertyName = PropertyNames.Fa;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Vi, 42, typeof(System.String), esSystemType.String));
			this.columns[42].PropertyName = PropertyNames.Vi;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Hy, 43, typeof(System.String), esSystemType.String));
			this.columns[43].PropertyName = PropertyNames.Hy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Az, 44, typeof(System.String), esSystemType.String));
			this.columns[44].PropertyName = PropertyNames.Az;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Eu, 45, typeof(System.String), esSystemType.String));
			this.columns[45].PropertyName = PropertyNames.Eu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Mk, 46, typeof(System.String), esSystemType.String));
			this.columns[46].PropertyName = PropertyNames.Mk;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Af, 47, typeof(System.String), esSystemType.String));
			this.columns[47].PropertyName = PropertyNames.Af;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ka, 48, typeof(System.String), esSystemType.String));
			this.columns[48].PropertyName = PropertyNames.Ka;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Fo, 49, typeof(System.String), esSystemType.String));
			this.columns[49].PropertyName = PropertyNames.Fo;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Hi, 50, typeof(System.String), esSystemType.String));
			this.columns[50].PropertyName = PropertyNames.Hi;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ms, 51, typeof(System.String), esSystemType.String));
			this.columns[51].PropertyName = PropertyNames.Ms;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Kk, 52, typeof(System.String), esSystemType.String));
			this.columns[52].PropertyName = PropertyNames.Kk;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ky, 53, typeof(System.String), esSystemType.String));
			this.columns[53].PropertyName = PropertyNames.Ky;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sw, 54, typeof(System.String), esSystemType.String));
			this.columns[54].PropertyName = PropertyNames.Sw;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Uz, 55, typeof(System.String), esSystemType.String));
			this.columns[55].PropertyName = PropertyNames.Uz;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Tt, 56, typeof(System.String), esSystemType.String));
			this.columns[56].PropertyName = PropertyNames.Tt;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pa, 57, typeof(System.String), esSystemType.String));
			this.columns[57].PropertyName = PropertyNames.Pa;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Gu, 58, typeof(System.String), esSystemType.String));
			this.columns[58].PropertyName = PropertyNames.Gu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ta, 59, typeof(System.String), esSystemType.String));
			this.columns[59].PropertyName = PropertyNames.Ta;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Te, 60, typeof(System.String), esSystemType.String));
			this.columns[60].PropertyName = PropertyNames.Te;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Kn, 61, typeof(System.String), esSystemType.String));
			this.columns[61].PropertyName = PropertyNames.Kn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Mr, 62, typeof(System.String), esSystemType.String));
			this.columns[62].PropertyName = PropertyNames.Mr;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sa, 63, typeof(System.String), esSystemType.String));
			this.columns[63].PropertyName = PropertyNames.Sa;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Mn, 64, typeof(System.String), esSystemType.String));
			this.columns[64].PropertyName = PropertyNames.Mn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Gl, 65, typeof(System.String), esSystemType.String));
			this.columns[65].PropertyName = PropertyNames.Gl;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Kok, 66, typeof(System.String), esSystemType.String));
			this.columns[66].PropertyName = PropertyNames.Kok;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Syr, 67, typeof(System.String), esSystemType.String));
			this.columns[67].PropertyName = PropertyNames.Syr;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Dv, 68, typeof(System.String), esSystemType.String));
			this.columns[68].PropertyName = PropertyNames.Dv;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Iv, 69, typeof(System.String), esSystemType.String));
			this.columns[69].PropertyName = PropertyNames.Iv;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sr, 70, typeof(System.String), esSystemType.String));
			this.columns[70].PropertyName = PropertyNames.Sr;
			// Nb closes the list at ordinal 71, giving 72 columns numbered 0 to 71. A column
			// appended after it would take ordinal 72 in the Add call and index 72 on the line
			// that sets its property name.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Nb, 71, typeof(System.String), esSystemType.String));
			this.columns[71].PropertyName = PropertyNames.Nb;
		}

		/// <summary>
		/// This is the table name the metadata reports. It equals the XmlType name on StringTable,
		/// but the two are read by different code and nothing links them, so renaming one leaves
		/// the other as it is.
		/// </summary>
		public override string TableName { get { return "StringTable"; } }

		/// <summary>
		/// Gives the name each column is exposed under; the constructor copies one of these into
		/// each column's PropertyName. Every value currently equals its ColumnNames counterpart, so
		/// mixing them up compiles and runs the same. Still, a property rename belongs here and a
		/// stored column rename belongs in ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// These are const fields, so C# copies their values into any assembly that uses them
			/// at build time. Changing one means rebuilding those callers as well, or they keep the
			/// old string.
			/// </summary>
			public const string KeyString = "KeyString";
			public const string En = "En";
			public const string CalledBy = "CalledBy";
			public const string Fr = "Fr";
			public const string Sp = "Sp";
			public const string De = "De";
			public const string Cs = "Cs";
			public const string Ar = "Ar";
			public const string Bg = "Bg";
			public const string Ca = "Ca";
			public const string Zh = "Zh";
			public const string Da = "Da";
			public const string El = "El";
			public const string Es = "Es";
			public const string Fi = "Fi";
			public const string He = "He";
			public const string Hu = "Hu";
			public const string Is = "Is";
			public const string It = "It";
			public const string Ja = "Ja";
			public const string Ko = "Ko";
			public const string Nl = "Nl";
			public const string No = "No";
			public const string Pl = "Pl";
			public const string Pt = "Pt";
			public const string Ro = "Ro";
			public const string Ru = "Ru";
			public const string Hr = "Hr";
			public const string Sk = "Sk";
			public const string Sq = "Sq";
			public const string Sv = "Sv";
			public const string Th = "Th";
			public const string Tr = "Tr";
			public const string Ur = "Ur";
			public const string Id = "Id";
			public const string Uk = "Uk";
			public const string Be = "Be";
			public const string Sl = "Sl";
			public const string Et = "Et";
			public const string Lv = "Lv";
			public const string Lt = "Lt";
			public const string Fa = "Fa";
			public const string Vi = "Vi";
			public const string Hy = "Hy";
			public const string Az = "Az";
			public const string Eu = "Eu";
			public const string Mk = "Mk";
			public const string Af = "Af";
			public const string Ka = "Ka";
			public const string Fo = "Fo";
			public const string Hi = "Hi";
			public const string Ms = "Ms";
			public const string Kk = "Kk";
			public const string Ky = "Ky";
			public const string Sw = "Sw";
			public const string Uz = "Uz";
			public const string Tt = "Tt";
			public const string Pa = "Pa";
			public const string Gu = "Gu";
			public const string Ta = "Ta";
			public const string Te = "Te";
			public const string Kn = "Kn";
			public const string Mr = "Mr";
			public const string Sa = "Sa";
			public const string Mn = "Mn";
			public const string Gl = "Gl";
			public const string Kok = "Kok";
			public const string Syr = "Syr";
			public const string Dv = "Dv";
			public const string Iv = "Iv";
			public const string Sr = "Sr";
			public const string Nb = "Nb";
		}

		/// <summary>
		/// Holds the names passed as the column argument to esColumnMetadata. The getters in
		/// esStringTableQuery type out the same values as string literals instead of reading these
		/// constants, so renaming a column here also means changing the matching literal there.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// This is the name bound to ordinal 0 in the constructor, the one column that also
			/// carries the true flag.
			/// </summary>
			public const string KeyString = "KeyString";
			public const string En = "En";
			public const string CalledBy = "CalledBy";
			public const string Fr = "Fr";
			public const string Sp = "Sp";
			public const string De = "De";
			public const string Cs = "Cs";
			public const string Ar = "Ar";
			public const string Bg = "Bg";
			public const string Ca = "Ca";
			public const string Zh = "Zh";
			public const string Da = "Da";
			public const string El = "El";
			public const string Es = "Es";
			public const string Fi = "Fi";
			public const string He = "He";
			public const string Hu = "Hu";
			public const string Is = "Is";
			public const string It = "It";
			public const string Ja = "Ja";
			public const string Ko = "Ko";
			public const string Nl = "Nl";
			public const string No = "No";
			public const string Pl = "Pl";
			public const string Pt = "Pt";
			public const string Ro = "Ro";
			public const string Ru = "Ru";
			public const string Hr = "Hr";
			public const string Sk = "Sk";
			public const string Sq = "Sq";
			public const string Sv = "Sv";
			public const string Th = "Th";
			public const string Tr = "Tr";
			public const string Ur = "Ur";
			public const string Id = "Id";
			public const string Uk = "Uk";
			public const string Be = "Be";
			public const string Sl = "Sl";
			public const string Et = "Et";
			public const string Lv = "Lv";
			public const string Lt = "Lt";
			public const string Fa = "Fa";
			public const string Vi = "Vi";
			public const string Hy = "Hy";
			public const string Az = "Az";
			public const string Eu = "Eu";
			public const string Mk = "Mk";
			public const string Af = "Af";
			public const string Ka = "Ka";
			public const string Fo = "Fo";
			public const string Hi = "Hi";
			public const string Ms = "Ms";
			public const string Kk = "Kk";
			public const string Ky = "Ky";
			public const string Sw = "Sw";
			public const string Uz = "Uz";
			public const string Tt = "Tt";
			public const string Pa = "Pa";
			public const string Gu = "Gu";
			public const string Ta = "Ta";
			public const string Te = "Te";
			public const string Kn = "Kn";
			public const string Mr = "Mr";
			public const string Sa = "Sa";
			public const string Mn = "Mn";
			public const string Gl = "Gl";
			public const string Kok = "Kok";
			public const string Syr = "Syr";
			public const string Dv = "Dv";
			public const string Iv = "Iv";
			public const string Sr = "Sr";
			/// <summary>
			/// Nb is the last of the 72 column names. The count here, in PropertyNames and in the
			/// constructor must match, because each column takes one entry from each.
			/// </summary>
			public const string Nb = "Nb";
		}
	}

	/// <summary>
	/// Serializable lets query objects go through the runtime serializers. The class is abstract,
	/// so a query is always created through a concrete subclass such as StringTableQuery.
	/// </summary>
	[Serializable]
	public abstract class esStringTableQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the esDynamicQuery base with this table's metadata. Returning
		/// StringTableMetadata.Meta() means every query shares the one cached instance instead of
		/// building its own 72-column list.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return StringTableMetadata.Meta(); }
		}

		/// <summary>
		/// Each getter builds a new esQueryItem on every read, bound to this query, with the column
		/// name as a literal and the String type. Two reads of KeyString give two separate items
		/// that name the same column.
		/// </summary>
		public esQueryItem KeyString
		{
			// The literal must equal ColumnNames.KeyString letter for letter. Because it is typed
			// out rather than taken from the constant, a rename in ColumnNames does not reach this
			// line.
			get { return new esQueryItem(this, "KeyString", esSystemType.String); }
		}

		public esQueryItem En
		{
			get { return new esQueryItem(this, "En", esSystemType.String); }
		}

		/// <summary>
		/// The getters follow the constructor's order (KeyString 0, En 1, CalledBy 2, Fr 3 and so
		/// on), but none of them passes an ordinal. Each item carries only the name and type, so
		/// reordering the getters changes nothing.
		/// </summary>
		public esQueryItem CalledBy
		{
			get { return new esQueryItem(this, "CalledBy", esSystemType.String); }
		}

		public esQueryItem Fr
		{
			get { return new esQueryItem(this, "Fr", esSystemType.String); }
		}

		public esQueryItem Sp
		{
			get { return new esQueryItem(this, "Sp", esSystemType.String); }
		}

		public esQueryItem De
		{
			get { return new esQueryItem(this, "De", esSystemType.String); }
		}

		public esQueryItem Cs
		{
			get { return new esQueryItem(this, "Cs", esSystemType.String); }
		}

		public esQueryItem Ar
		{
			get { return new esQueryItem(this, "Ar", esSystemType.String); }
		}

		public esQueryItem Bg
		{
			get { return new esQueryItem(this, "Bg", esSystemType.String); }
		}

		public esQueryItem Ca
		{
			get { return new esQueryItem(this, "Ca", esSystemType.String); }
		}

		public esQueryItem Zh
		{
			get { return new esQueryItem(this, "Zh", esSystemType.String); }
		}

		public esQueryItem Da
		{
			get { return new esQueryItem(this, "Da", esSystemType.String); }
		}

		public esQueryItem El
		{
			get { return new esQueryItem(this, "El", esSystemType.String); }
		}

		public esQueryItem Es
		{
			get { return new esQueryItem(this, "Es", esSystemType.String); }
		}

		public esQueryItem Fi
		{
			get { return new esQueryItem(this, "Fi", esSystemType.String); }
		}

		public esQueryItem He
		{
			get { return new esQueryItem(this, "He", esSystemType.String); }
		}

		public esQueryItem Hu
		{
			get { return new esQueryItem(this, "Hu", esSystemType.String); }
		}

		public esQueryItem Is
		{
			get { return new esQueryItem(this, "Is", esSystemType.String); }
		}

		public esQueryItem It
		{
			get { return new esQueryItem(this, "It", esSystemType.String); }
		}

		public esQueryItem Ja
		{
			get { return new esQueryItem(this, "Ja", esSystemType.String); }
		}

		public esQueryItem Ko
		{
			get { return new esQueryItem(this, "Ko", esSystemType.String); }
		}

		public esQueryItem Nl
		{
			get { return new esQueryItem(this, "Nl", esSystemType.String); }
		}

		public esQueryItem No
		{
			get { return new esQueryItem(this, "No", esSystemType.String); }
		}

		public esQueryItem Pl
		{
			get { return new esQueryItem(this, "Pl", esSystemType.String); }
		}

		public esQueryItem Pt
		{
			get { return new esQueryItem(this, "Pt", esSystemType.String); }
		}

		public esQueryItem Ro
		{
			get { return new esQueryItem(this, "Ro", esSystemType.String); }
		}

		public esQueryItem Ru
		{
			get { return new esQueryItem(this, "Ru", esSystemType.String); }
		}

		public esQueryItem Hr
		{
			get { return new esQueryItem(this, "Hr", esSystemType.String); }
		}

		public esQueryItem Sk
		{
			get { return new esQueryItem(this, "Sk", esSystemType.String); }
		}

		public esQueryItem Sq
		{
			get { return new esQueryItem(this, "Sq", esSystemType.String); }
		}

		public esQueryItem Sv
		{
			get { return new esQueryItem(this, "Sv", esSystemType.String); }
		}

		public esQueryItem Th
		{
			get { return new esQueryItem(this, "Th", esSystemType.String); }
		}

		public esQueryItem Tr
		{
			get { return new esQueryItem(this, "Tr", esSystemType.String); }
		}

		public esQueryItem Ur
		{
			get { return new esQueryItem(this, "Ur", esSystemType.String); }
		}

		/// <summary>
		/// Id gives a query item for the string column at ordinal 34. Like every getter here, it
		/// builds a fresh item on each read.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.String); }
		}

		public esQueryItem Uk
		{
			get { return new esQueryItem(this, "Uk", esSystemType.String); }
		}

		public esQueryItem Be
		{
			get { return new esQueryItem(this, "Be", esSystemType.String); }
		}

		public esQueryItem Sl
		{
			get { return new esQueryItem(this, "Sl", esSystemType.String); }
		}

		public esQueryItem Et
		{
			get { return new esQueryItem(this, "Et", esSystemType.String); }
		}

		public esQueryItem Lv
		{
			get { return new esQueryItem(this, "Lv", esSystemType.String); }
		}

		public esQueryItem Lt
		{
			get { return new esQueryItem(this, "Lt", esSystemType.String); }
		}

		public esQueryItem Fa
		{
			get { return new esQueryItem(this, "Fa", esSystemType.String); }
		}

		public esQueryItem Vi
		{
			get { return new esQueryItem(this, "Vi", esSystemType.String); }
		}

		public esQueryItem Hy
		{
			get { return new esQueryItem(this, "Hy", esSystemType.String); }
		}

		public esQueryItem Az
		{
			get { return new esQueryItem(this, "Az", esSystemType.String); }
		}

		public esQueryItem Eu
		{
			get { return new esQueryItem(this, "Eu", esSystemType.String); }
		}

		public esQueryItem Mk
		{
			get { return new esQueryItem(this, "Mk", esSystemType.String); }
		}

		public esQueryItem Af
		{
			get { return new esQueryItem(this, "Af", esSystemType.String); }
		}

		public esQueryItem Ka
		{
			get { return new esQueryItem(this, "Ka", esSystemType.String); }
		}

		public esQueryItem Fo
		{
			get { return new esQueryItem(this, "Fo", esSystemType.String); }
		}

		public esQueryItem Hi
		{
			get { return new esQueryItem(this, "Hi", esSystemType.String); }
		}

		public esQueryItem Ms
		{
			get { return new esQueryItem(this, "Ms", esSystemType.String); }
		}

		public esQueryItem Kk
		{
			get { return new esQueryItem(this, "Kk", esSystemType.String); }
		}

		public esQueryItem Ky
		{
			get { return new esQueryItem(this, "Ky", esSystemType.String); }
		}

		public esQueryItem Sw
		{
			get { return new esQueryItem(this, "Sw", esSystemType.String); }
		}

		public esQueryItem Uz
		{
			get { return new esQueryItem(this, "Uz", esSystemType.String); }
		}

		public esQueryItem Tt
		{
			get { return new esQueryItem(this, "Tt", esSystemType.String); }
		}

		public esQueryItem Pa
		{
			get { return new esQueryItem(this, "Pa", esSystemType.String); }
		}

		public esQueryItem Gu
		{
			get { return new esQueryItem(this, "Gu", esSystemType.String); }
		}

		public esQueryItem Ta
		{
			get { return new esQueryItem(this, "Ta", esSystemType.String); }
		}

		public esQueryItem Te
		{
			get { return new esQueryItem(this, "Te", esSystemType.String); }
		}

		public esQueryItem Kn
		{
			get { return new esQueryItem(this, "Kn", esSystemType.String); }
		}

		public esQueryItem Mr
		{
			get { return new esQueryItem(this, "Mr", esSystemType.String); }
		}

		public esQueryItem Sa
		{
			get { return new esQueryItem(this, "Sa", esSystemType.String); }
		}

		public esQueryItem Mn
		{
			get { return new esQueryItem(this, "Mn", esSystemType.String); }
		}

		public esQueryItem Gl
		{
			get { return new esQueryItem(this, "Gl", esSystemType.String); }
		}

		public esQueryItem Kok
		{
			get { return new esQueryItem(this, "Kok", esSystemType.String); }
		}

		public esQueryItem Syr
		{
			get { return new esQueryItem(this, "Syr", esSystemType.String); }
		}

		public esQueryItem Dv
		{
			get { return new esQueryItem(this, "Dv", esSystemType.String); }
		}

		public esQueryItem Iv
		{
			get { return new esQueryItem(this, "Iv", esSystemType.String); }
		}

		public esQueryItem Sr
		{
			get { return new esQueryItem(this, "Sr", esSystemType.String); }
		}

		/// <summary>
		/// Nb is the last of the 72 query items and matches the final metadata column at ordinal
		/// 71. A new column needs a getter here as well as its ColumnNames, PropertyNames and
		/// constructor entries.
		/// </summary>
		public esQueryItem Nb
		{
			get { return new esQueryItem(this, "Nb", esSystemType.String); }
		}

	}

	/// <summary>
	/// DebuggerDisplay shows the result of Parse() as the query's value, so inspecting a
	/// StringTableQuery in the debugger runs Parse on it.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class StringTableQuery : esStringTableQuery
	{
		/// <summary>
		/// Sets no join alias and adds no state beyond what the base query builds.
		/// </summary>
		public StringTableQuery()
		{
		}

		/// <summary>
		/// Stores the given alias on es.JoinAlias, the only state either constructor sets. A null
		/// or empty joinAlias is stored as given, without any check here.
		/// </summary>
		public StringTableQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns a fixed string, so every StringTableQuery reports the same query name whatever
		/// alias it was given.
		/// </summary>
		protected override string GetQueryName()
		{
			return "StringTableQuery";
		}
	}

	/// <summary>
	/// Encapsulates the 'StringTable' table
	/// </summary>
	[Serializable]
	[DataContract]
	[XmlType("StringTable")]
	public class StringTable : esStringTable
	{
		/// <summary>
		/// XmlSerializer, which reads the XmlType attribute above, needs a public parameterless
		/// constructor like this one. The constructor adds no state beyond what esStringTable
		/// provides.
		/// </summary>
		public StringTable()
		{
		}

		/// <summary>
		/// The factory override returns the concrete StringTable type. Code that holds only an
		/// esEntity can therefore create a new entity of the same kind without naming the type.
		/// </summary>
		public override esEntity CreateInstance()
		{
			// Returns a new, separate instance on every call. Nothing from the current entity is
			// passed to it.
			return new StringTable();
		}
	}
}
