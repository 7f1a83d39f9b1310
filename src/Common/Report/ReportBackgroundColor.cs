/*
 * Wraps a color number and a color name, both fixed at construction, and turns the name into a
 * System.Drawing.Color on demand.
 */
using System;
using System.Drawing;

namespace Brilator.KMS.Common.Report
{
    [Serializable]
    public class ReportBackgroundColor
    {
        private string _colorId;
        private string _colorName;

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string ColorName
        {
            get { return _colorName; }
        }

        /// <summary>
        /// 颜色编号
        /// </summary>
        public string ColorId
        {
            get { return _colorId; }
        }

        /// <summary>
        /// 报表背景颜色，未设置时为白色
        /// </summary>
        public Color ReportColor
        {
            get
            {
                // Both values must be non-null, so ("3", null) or (null, "Red") both fall through
                // to White.
                if (_colorId != null && _colorName != null)
                {
                    return Color.FromName(_colorName);
                }
                return Color.White;
            }
        }

        /// <summary>
        /// The constructor does no argument checks; nulls are stored as given and only matter in
        /// ReportColor.
        /// </summary>
        public ReportBackgroundColor(string colorId, string colorName)
        {
            this._colorId = colorId;
            this._colorName = colorName;
        }
    }
}
