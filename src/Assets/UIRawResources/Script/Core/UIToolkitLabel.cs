using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public partial class UIToolkit
    {
        /// <summary>
        /// Printed width of str in the label's font at the given x scale.
        /// </summary>
        public static void GetTextWidth(float nowScaleX, UILabel label, string str, ref float textWidth)
        {
            var finalSize = label.bitmapFont != null ? label.bitmapFont.defaultSize : label.fontSize;
            if (label.font != null)
            {
                textWidth = label.font.CalculatePrintedSize(str, false, UIFont.SymbolStyle.Uncolored).x * nowScaleX * finalSize;
            }
        }
    }
}
