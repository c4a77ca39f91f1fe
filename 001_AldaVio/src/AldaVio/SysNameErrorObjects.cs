/*
 * Holds SysNameErrorObject items in a BindingList; every method here just forwards to the base
 * list.
 */
#region Using directives

using System.ComponentModel;
using System.Collections.Generic;

#endregion

namespace AldaVio
{
    /// <summary>
    /// Contains ES sysnames with errors
    /// </summary>
    public class SysNameErrorObjects : BindingList<SysNameErrorObject>
    {
        #region Constructor

        public SysNameErrorObjects() : base() { }
        #endregion

        #region Fields


        #endregion

        #region Methods

        /// <summary>
        /// These hide rather than override, so calls through a BindingList or IList reference skip
        /// them and reach the base members directly.
        /// </summary>
        public new void Add(SysNameErrorObject obj)
        {
            base.Add(obj);            
        }

        public new void Remove(SysNameErrorObject obj)
        {
            base.Remove(obj);
        }

        public new void RemoveAt(int idx)
        {
            base.RemoveAt(idx);
        }

        /// <summary>
        /// Exposes the protected base RemoveItem to outside callers.
        /// </summary>
        public new void RemoveItem(int idx)
        {
            base.RemoveItem(idx);
        }
        #endregion

        #region Events



        #endregion

    }

}
