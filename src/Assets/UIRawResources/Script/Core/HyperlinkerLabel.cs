/*
 * Turns one [u]...[/u] span in a UILabel's text into clickable boxes and reports the span's text
 * when a box is clicked. Initailize must run first, because it sets the target label and creates
 * the box-to-text map. PreproccessText then strips the markers and records where the span starts
 * and ends in the stripped text. MakeLink reads those two shared indexes against the label's
 * current text, so they only line up when the label shows that stripped string. Each click runs
 * HandleChangeToHyperlinkEvent, which raises HyperlinkEvent with the text stored for the clicked
 * box.
 */
using Assets.Scripts.Common;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public class HyperlinkerLabel : Singleton<HyperlinkerLabel>
    {
        /// <summary>
        /// Handler signature for HyperlinkEvent; it receives the link text stored for the clicked
        /// box.
        /// </summary>
        public delegate void OnHyperlink(string linkText);



        /// <summary>
        /// Opening and closing markers of the link span; every occurrence of both is removed from
        /// the text by PreproccessText.
        /// </summary>
        private const string PrefixStr = "[u]";
        private const string SuffixStr = "[/u]";
        /// <summary>
        /// Text placed between a colour tag and its closing tag to build the string searched for
        /// inside coloured links.
        /// </summary>
        private const string LinkStr = "_";

        public event OnHyperlink HyperlinkEvent;

        /// <summary>
        /// Maps each generated collider object to its link text; MakeLink fills it, ClearLink
        /// empties it and the click handler reads it.
        /// </summary>
        private Dictionary<GameObject, string> _lineDict;
        private UILabel _targetLabel;

        /// <summary>
        /// Start of the link span in the stripped text; _suffixIndex is the exclusive end. Both are
        /// reset to 0 on every PreproccessText call and stay 0 when no [u] is found.
        /// </summary>
        private int _prefixIndex;
        private int _suffixIndex;







        #region

        /// <summary>
        /// Must run before MakeLink, ClearLink or any click, since all of them use the label and
        /// dictionary set here; calling it again replaces the dictionary and drops earlier
        /// mappings.
        /// </summary>
        public void Initailize(UILabel label)
        {
            _targetLabel = label;
            _lineDict = new Dictionary<GameObject, string>();
        }

        /// <summary>
        /// Only the first [u] and the first [/u] define the span. Example: "Go [u]here[/u] now"
        /// gives prefixIndex 3 and suffixIndex 10, so realStr is Substring(6, 4) = "here". The text
        /// becomes "Go here now", _prefixIndex is 3 and _suffixIndex is 3 + 4 = 7.
        /// </summary>
        public void PreproccessText(ref string text)
        {
            _prefixIndex = 0;
            _suffixIndex = 0;

            // Without a [u] marker the text is left unchanged and both indexes stay 0.
            if (text.IndexOf(PrefixStr) != -1)
            {
                var prefixIndex = text.IndexOf(PrefixStr);
                var suffixIndex = text.IndexOf(SuffixStr);
                // The slice runs from after [u] up to [/u].
                var realStr = text.Substring(prefixIndex + PrefixStr.Length, suffixIndex - prefixIndex - PrefixStr.Length);


                #region  影响除去：标签头尾颜色格式[u][ 0000FF]xxx[-]
                // A colour tag inside the link, as in [u][0000FF]xxx[-], is marked; a link without
                // one is found by its own text.
                var colorTag = realStr;
                // A '[' inside the span is taken as the start of a colour tag, and colorTag
                // becomes the whole bracketed tag up to the next ']'.
                var lStart = realStr.IndexOf('[');
                if (lStart != -1)
                {
                    var lEnd = realStr.IndexOf("]", lStart + 1);
                    colorTag = realStr.Substring(lStart, lEnd - lStart + 1);

                    // The closing colour tag is searched for in the whole text, and the first
                    // "[-]" is used.
                    var rStart = text.IndexOf("[-]");
                    var rEnd = rStart + "[-]".Length;
                    var colorEndTag = text.Substring(rStart, rEnd - rStart);

                    var markedTag = colorTag + LinkStr + colorEndTag;//替换字符串
                    text.Replace(colorTag + colorEndTag, colorTag + LinkStr + colorEndTag);
                    colorTag = markedTag;
                }
                #endregion

                // All copies of both markers are removed, including any after the first pair used
                // above.
                text = text.Replace(PrefixStr, "");
                text = text.Replace(SuffixStr, "");

                // Start and end, in the stripped text, of the link span.
                _prefixIndex = text.IndexOf(colorTag);
                // The span length is the full slice between the markers, so any colour tags inside
                // it count toward the end index.
                _suffixIndex = _prefixIndex + realStr.Length;
            }

        }

        #region 超链接

        /// <summary>
        /// Builds collider boxes over the link span of the label's current text using the indexes
        /// from PreproccessText. The wrapped path is taken when the printed text is wider than the
        /// label; otherwise a single box covers the whole link.
        /// </summary>
        public void MakeLink()
        {
            // Wrapped text: one box per character of the link, each textWidth wide, in rows as
            // wide as the label.
            if (_targetLabel.printedSize.x > _targetLabel.relativeSize.x)
            {
                // The width of the first link character is used as the width of every character in
                // the span.
                var str = _targetLabel.text[_prefixIndex].ToString();
                var plusWidth = 1f;
                var textWidth = 0f;

                GetTextWidth(_targetLabel.cachedTransform.localScale.x, _targetLabel, str, ref textWidth);
                // GetTextWidth leaves the value at 0 when the label has no font, and the label's
                // local width is then used as the character width.
                if (textWidth == 0)
                    textWidth = _targetLabel.localSize.x;

                // Characters per row is the scaled label width divided by one character's width,
                // and is never less than 1. Example: relativeSize.x 10, scale 20 and textWidth 25
                // give 200 / 25 = 8 per row.
                var lineChars = Mathf.Max(1, (int)(_targetLabel.relativeSize.x * _targetLabel.cachedTransform.localScale.x / textWidth));
                var nextLineNum = 0;
                for (int i = _prefixIndex; i < _targetLabel.text.Length; i++)
                {
                    // The loop stops at the span end or at the end of the text, whichever comes
                    // first.
                    if (i == _suffixIndex)
                        break;

                    // The row comes from the index in the whole text, so characters before the
                    // link also count toward the rows. With 8 per row, i = 10 is row 1, column 2.
                    nextLineNum = i / lineChars;

                    var gBox = new GameObject("HyperlinkTextBox");
                    // The x value starts at the label's left edge (centre minus half its scaled
                    // width) and moves right one character width per column; the y value drops one
                    // character width per row.
                    gBox.transform.localPosition = new Vector3(_targetLabel.cachedTransform.localPosition.x - _targetLabel.relativeSize.x / 2 * _targetLabel.cachedTransform.localScale.x + textWidth * (i % lineChars), _targetLabel.cachedTransform.localPosition.y - textWidth * nextLineNum, _targetLabel.cachedTransform.localPosition.z);
                    var box = gBox.AddComponent<BoxCollider>();

                    gBox.transform.parent = _targetLabel.transform;
                    gBox.layer = _targetLabel.gameObject.layer;

                    UIEventListener.Get(gBox).onClick += HandleChangeToHyperlinkEvent;

                    // The loop begins at _prefixIndex, so this runs on the first pass and the
                    // label's x scale is kept as the extra width for every later box.
                    if (i == _prefixIndex)
                        plusWidth = _targetLabel.transform.localScale.x;
                    box.size = new Vector3(textWidth + plusWidth, textWidth, box.size.z);
                    // Each box maps to the link text between the two indexes.
                    _lineDict.Add(gBox, _targetLabel.text.Substring(_prefixIndex, _suffixIndex - _prefixIndex));
                }
            }
            else
            {
                var gBox = new GameObject("HyperlinkTextBox");
                gBox.transform.localPosition = new Vector3(_targetLabel.cachedTransform.localPosition.x, _targetLabel.cachedTransform.localPosition.y, _targetLabel.cachedTransform.localPosition.z);
                var box = gBox.AddComponent<BoxCollider>();

                gBox.transform.parent = _targetLabel.transform;
                gBox.layer = _targetLabel.gameObject.layer;

                UIEventListener.Get(gBox).onClick += HandleChangeToHyperlinkEvent;
                var str = _targetLabel.text[_prefixIndex].ToString();
                var textWidth = 0f;
                GetTextWidth(_targetLabel.cachedTransform.localScale.x, _targetLabel, str, ref textWidth);
                var plusWidth = _targetLabel.transform.localScale.x;
                // The width is one character's width times the link length plus the label's x
                // scale, and the height is the label's local height. Example: 12 × 4 + 1 = 49.
                box.size = new Vector3(textWidth * (_suffixIndex - _prefixIndex) + plusWidth, _targetLabel.localSize.y, box.size.z);
                _lineDict.Add(gBox, _targetLabel.text.Substring(_prefixIndex, _suffixIndex - _prefixIndex));
            }

        }

        /// <summary>
        /// With no subscribers a click does nothing. Otherwise the clicked object is looked up in
        /// _lineDict, so only boxes made by MakeLink can be handled.
        /// </summary>
        private void HandleChangeToHyperlinkEvent(GameObject go)
        {
            if (HyperlinkEvent == null)
                return;

            HyperlinkEvent(_lineDict[go]);
        }

        public void ClearLink()
        {

            // Only the one descendant returned here is unhooked. The dictionary is cleared whether
            // or not that descendant was found.
            var go = _targetLabel.transform.FindChildWithTagRecursively("HyperlinkTextBox");
            if (go != null)
                UIEventListener.Get(go.gameObject).onClick -= HandleChangeToHyperlinkEvent;
            _lineDict.Clear();
        }

        /// <summary>
        /// Width is the font's printed width of str times the given scale times the size. The size
        /// is the bitmap font's defaultSize when one is set, otherwise fontSize. Example: printed
        /// 0.5 × scale 1 × size 24 = 12. With no font, textWidth keeps the caller's value.
        /// </summary>
        private void GetTextWidth(float nowScaleX, UILabel label, string str, ref float textWidth)
        {
            var finalSize = label.bitmapFont != null ? label.bitmapFont.defaultSize : label.fontSize;
            if (label.font != null)
            {
                textWidth = label.font.CalculatePrintedSize(str, false, UIFont.SymbolStyle.Uncolored).x * nowScaleX * finalSize;
            }
        }


        #endregion
        #endregion  
    }
}
