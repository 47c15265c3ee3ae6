/*
 * Holds one entry: a Guid key and its display name.
 */
using System;

namespace CyreVik.Model
{
    public class DicInfo
    {
        #region 属性

        public Guid DicGuid { get; set; }

        public string DicName { get; set; }

        #endregion
    }
}
