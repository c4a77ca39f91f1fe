/*
 * Query class for the ColorCodes table. It adds a join-alias constructor, a fixed query name, and
 * conversions between a query and its XML text.
 */
namespace AldaVio.GlobalDataAccess
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    using EntitySpaces.DynamicQuery;

    using AldaVio.ES.Common;
    using AldaVio.GlobalDataAccess;
    using System.Data.SqlTypes;
    /// <summary>
    /// Represents the ColorCodes table.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Query = {Parse()}")]
    public class ColorCodesQuery : esColorCodesQuery
    {
        public ColorCodesQuery()
            : base()
        {

        }

        /// <summary>
        /// Stores the given alias as this query's join alias.
        /// </summary>
        public ColorCodesQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        protected override string GetQueryName()
        {
            return "ColorCodesQuery";
        }

        #region Explicit Operators


        /// <summary>
        /// Serializes through the EntitySpaces XML helper; the cast from string reverses this and
        /// casts the result back to ColorCodesQuery.
        /// </summary>
        public static explicit operator string(ColorCodesQuery query)
        {
            return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
        }

        public static explicit operator ColorCodesQuery(string query)
        {
            return (ColorCodesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ColorCodesQuery));
        }
        #endregion
    }
}
