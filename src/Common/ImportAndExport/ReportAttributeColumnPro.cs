/*
 * Holds three text settings for one report column: an ID, a width and a color ID. All three are
 * fixed when the object is built and can only be read afterwards. The constructor always
 * overwrites the empty-string defaults, so passing null leaves that property null.
 */
using System;

namespace Brilator.KMS.Common.ImportAndExport
{
    [Serializable]
    public class ReportAttributeColumnPro
    {
        private string _columnId=string.Empty;
        private string _width=string.Empty;
        private string _colorId=string.Empty;

        public string ColumnId
        {
            get
            {
                return _columnId;
            }
        }
        public string Width
        {
            get
            {
                return _width;
            }
        }
        public string ColorId
        {
            get
            {
                return _colorId;
            }
        }

        public ReportAttributeColumnPro(string columnId, string width, string colorId)
        {
            this._columnId = columnId;
            this._width = width;
            this._colorId = colorId;
        }
    }
}
