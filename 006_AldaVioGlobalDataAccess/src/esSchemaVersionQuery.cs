/*
 * Abstract query base for SchemaVersion that exposes the Version column as a query item and
 * resolves a column name to that item.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;


namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esSchemaVersionQuery : QueryBase
	{
		protected esSchemaVersionQuery()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return SchemaVersionMetadata.Meta();
			}
		}

		override protected esQueryItem QueryItemFromName(string name)
		{
			// Any name other than "Version" yields null.
			switch (name)
			{
				case "Version": return this.Version;
				default: return null;
			}
		}
		
		#region QueryItem Properties

		public esQueryItem Version
		{
			get
			{
				// Builds a new string-typed item on each access instead of caching one.
				return new esQueryItem(this, "Version", esSystemType.String);
			}
		}

		#endregion

	
	}
}
