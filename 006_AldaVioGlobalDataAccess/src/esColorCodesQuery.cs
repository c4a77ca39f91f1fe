/*
 * Base query class for the ColorCodes table. It supplies the table metadata and one query item for
 * each column, each built with the column name and system type the query uses. QueryItemFromName
 * lets the framework find those items by property name.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
    using System.Xml.Serialization;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	using AldaVio.ES.Common;
	using AldaVio.GlobalDataAccess;

	[Serializable]
	public abstract class esColorCodesQuery : QueryBase
	{
		#region Meta
		override protected IMetadata Meta
		{
			get { return ColorCodesMetadata.Meta(); }
		}
		#endregion

		/// <summary>
		/// Matching uses the exact, case-sensitive property name, and an unknown name returns null
		/// instead of throwing. Property names are matched, not column names, so "Ccid" resolves
		/// but "CCID" returns null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{

				case "ColorCodeGUID":
					return this.ColorCodeGUID;

				case "Ccid":
					return this.Ccid;

				case "CCName":
					return this.CCName;

				case "CCDescription":
					return this.CCDescription;

				case "ConductorNumber":
					return this.ConductorNumber;

				case "ColorCode":
					return this.ColorCode;

				case "Notes":
					return this.Notes;

				case "ModifiedBy":
					return this.ModifiedBy;

				case "ModifiedOn":
					return this.ModifiedOn;

				case "CreatedOn":
					return this.CreatedOn;

			}

			return null;
		}
		

		#region ColorCodeGUID
		/// <summary>
		/// Maps to ColorCodes.ColorCodeGUID
		/// </summary>
		public esQueryItem ColorCodeGUID
		{
			get 
			{ 
				// Each read builds a new item, so two reads give separate objects that name the
				// same column.
				return new esQueryItem(this, "ColorCodeGUID", esSystemType.Guid); 
			}
				
		}
		#endregion
		
		#region Ccid
		/// <summary>
		/// Maps to ColorCodes.CCID
		/// </summary>
		public esQueryItem Ccid
		{
			get 
			{ 
				// The property is named Ccid, but the item carries the column name CCID.
				return new esQueryItem(this, "CCID", esSystemType.Int32); 
			}
				
		}
		#endregion
		
		#region CCName
		/// <summary>
		/// Maps to ColorCodes.CCName
		/// </summary>
		public esQueryItem CCName
		{
			get 
			{ 
				return new esQueryItem(this, "CCName", esSystemType.String); 
			}
				
		}
		#endregion
		
		#region CCDescription
		/// <summary>
		/// Maps to ColorCodes.CCDescription
		/// </summary>
		public esQueryItem CCDescription
		{
			get 
			{ 
				return new esQueryItem(this, "CCDescription", esSystemType.String); 
			}
				
		}
		#endregion
		
		#region ConductorNumber
		/// <summary>
		/// Maps to ColorCodes.ConductorNumber
		/// </summary>
		public esQueryItem ConductorNumber
		{
			get 
			{ 
				return new esQueryItem(this, "ConductorNumber", esSystemType.String); 
			}
				
		}
		#endregion
		
		#region ColorCode
		/// <summary>
		/// Maps to ColorCodes.ColorCode
		/// </summary>
		public esQueryItem ColorCode
		{
			get 
			{ 
				return new esQueryItem(this, "ColorCode", esSystemType.String); 
			}
				
		}
		#endregion
		
		#region Notes
		/// <summary>
		/// Maps to ColorCodes.Notes
		/// </summary>
		public esQueryItem Notes
		{
			get 
			{ 
				return new esQueryItem(this, "Notes", esSystemType.String); 
			}
				
		}
		#endregion
		
		#region ModifiedBy
		/// <summary>
		/// Maps to ColorCodes.ModifiedBy
		/// </summary>
		public esQueryItem ModifiedBy
		{
			get 
			{ 
				// ModifiedBy is typed as a 32-bit integer, unlike the text columns above it.
				return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); 
			}
				
		}
		#endregion
		
		#region ModifiedOn
		/// <summary>
		/// Maps to ColorCodes.ModifiedOn
		/// </summary>
		public esQueryItem ModifiedOn
		{
			get 
			{ 
				// Typed as DateTime, like CreatedOn below.
				return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); 
			}
				
		}
		#endregion
		
		#region CreatedOn
		/// <summary>
		/// Maps to ColorCodes.CreatedOn
		/// </summary>
		public esQueryItem CreatedOn
		{
			get 
			{ 
				return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); 
			}
				
		}
		#endregion
	}
}
