  /*
   * Extends FingerGesture to choose its finger mode from GlobalSystemConfig and to keep each
   * finger's gesture bound to the touch that finger currently has. Each frame outside drag mode,
   * it rebuilds the finger-to-touch-index map before the base update and raises OnSwitchTouchIndex
   * for any finger whose index changed. In simultaneous mode it then copies the touch positions
   * into the gesture data.
   */
  using System;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using UnityEngine;

  public class TouchGetsture : FingerGesture
  {
    private readonly Touch _nullTouch;
    public int MaxFingerButtons;
    private int[] _finger2TouchMap;
    private int touchIdOffset;

        public TouchGetsture()
        {
            this._nullTouch = new Touch();
            this.MaxFingerButtons = 4;
            // Five slots, one more than the default MaxFingerButtons of 4.
            this._finger2TouchMap = new int[5];
            this.touchIdOffset = 0;
        }

        protected override void Start()
        {
            // Drag wins over the other flags; long press, swipe or tap set MaxFingers to 0 and
            // turn drag off; with none set, MaxFingers is MaxFingerButtons.
            if (GlobalSystemConfig.Instance.GlobalFingerDrag)
            {
                base.MaxFingers = 1;
                base.SimultaneousFingerGestures = false;
            }
            else if (GlobalSystemConfig.Instance.GlobalFingerLongPress || GlobalSystemConfig.Instance.GlobalFingerSwipe || GlobalSystemConfig.Instance.GlobalFingerTap)
            {
                base.MaxFingers = 0;
                base.SimultaneousFingerGestures = true;
                base.EnableDrag = false;
            }
            else
            {
                base.MaxFingers = this.MaxFingerButtons;
                base.SimultaneousFingerGestures = false;
            }
            base.Start();
            // Runs after base.Start, so MaxFingers is already set.
            this.UpdateFingerTouchMap();
        }

        private void UpdateFingerTouchMap()
        {
            // A fresh array of zeros on each call, so a finger with no touch maps to index 0.
            int[] touchIndexByFinger = new int[10];
            for (int i = 0; (i < touchIndexByFinger.Length) && (i < Input.touchCount); i++)
            {
                Touch touch = Input.GetTouch(i);
                // Example: touches in the order finger 1, finger 0 give finger 0 the index 1 and
                // finger 1 the index 0.
                touchIndexByFinger[touch.fingerId + this.touchIdOffset] = i;
            }
            for (int j = 0; j < base.MaxFingers; j++)
            {
                if (!touchIndexByFinger[j].Equals(this._finger2TouchMap[j]))
                {
                    this._finger2TouchMap[j] = touchIndexByFinger[j];
                    base.InvokeButton(EFingerGestureType.OnSwitchTouchIndex, j);
                }
            }
        }

        protected override void Update()
        {
            if (!GlobalSystemConfig.Instance.GlobalFingerDrag)
            {
                this.UpdateFingerTouchMap();
            }
            base.Update();
            if (!GlobalSystemConfig.Instance.GlobalFingerDrag && base.SimultaneousFingerGestures)
            {
                Dictionary<int, FingerGestureData>.Enumerator enumerator = base.data.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    KeyValuePair<int, FingerGestureData> current = enumerator.Current;
                    // An index outside the current touches is set to -1 instead of reading a touch
                    // that no longer exists.
                    if ((current.Value.currentFingerTouchIndex >= Input.touchCount) || (current.Value.currentFingerTouchIndex < 0))
                    {
                        current.Value.currentFingerTouchIndex = -1;
                    }
                    else
                    {
                        Touch touch = Input.GetTouch(current.Value.currentFingerTouchIndex);
                        current.Value.currentFingerPos = touch.position;
                        this.UpdateScreenPosDelta(current.Value);
                    }
                }
            }
        }
  }
