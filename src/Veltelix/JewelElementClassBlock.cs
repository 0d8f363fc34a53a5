/*
 * Shows one material class of a jewel as a clickable tile, with a count badge, class icon, colored
 * frame and press effect, all bound through properties. The id, class and count are fixed at
 * construction. CreateControls fills the bindings and sizes the badge background to the label.
 * Clicks and press effects are ignored when the count is zero, so empty classes are inert.
 * Non-empty ones raise Clicked with the stored id, class and count, which the containers above
 * forward.
 */
using EZData;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class JewelElementClassBlock : DynamicControl
    {
        /// <summary>
        /// Raised with the jewel id, class and stock count. It may have no subscribers.
        /// </summary>
        public Parameter3Handler<int, MaterialClassType, int> Clicked;

        private readonly Property<string> _privateInStockCountProperty = new Property<string>();

        public Property<string> InStockCountProperty
        {
            get
            {
                return _privateInStockCountProperty;
            }
        }

        public string InStockCount
        {
            get
            {
                return InStockCountProperty.GetValue();
            }
            set
            {
                InStockCountProperty.SetValue(value);
            }
        }

        private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

        public Property<Texture2D> IconProperty
        {
            get
            {
                return _privateIconProperty;
            }
        }

        public Texture2D Icon
        {
            get
            {
                return IconProperty.GetValue();
            }
            set
            {
                IconProperty.SetValue(value);
            }
        }

        private readonly Property<string> _privateFrameColorProperty = new Property<string>();

        public Property<string> FrameColorProperty
        {
            get
            {
                return _privateFrameColorProperty;
            }
        }

        public string FrameColor
        {
            get
            {
                return FrameColorProperty.GetValue();
            }
            set
            {
                FrameColorProperty.SetValue(value);
            }
        }

        private readonly Property<float> _privateAlphaValueProperty = new Property<float>();

        public Property<float> AlphaValueProperty
        {
            get
            {
                return _privateAlphaValueProperty;
            }
        }

        public float AlphaValue
        {
            get
            {
                return AlphaValueProperty.GetValue();
            }
            set
            {
                AlphaValueProperty.SetValue(value);
            }
        }

        private readonly Property<bool> _privateEffectEnabledProperty = new Property<bool>();

        public Property<bool> EffectEnabledProperty
        {
            get
            {
                return _privateEffectEnabledProperty;
            }
        }

        public bool EffectEnabled
        {
            get
            {
                return EffectEnabledProperty.GetValue();
            }
            set
            {
                EffectEnabledProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Jewel type id, used both to look up the icon and as the first Clicked argument.
        /// </summary>
        private readonly int _id;
        private readonly MaterialClassType _classType;
        private readonly int _count;

        public JewelElementClassBlock(int id, MaterialClassType classType, int count) :
            base("BuildingsPanel/Jewelry/Safe/JewelElementClassBlock")
        {
            _id = id;
            _classType = classType;
            _count = count;
        }

        public void Click()
        {
            // An empty class ignores clicks, so Clicked never fires with a zero count.
            if (_count == 0)
                return;

            if (Clicked != null)
                Clicked(_id, _classType, _count);
        }

        public void OnPressStart()
        {
            if (_count == 0)
                return;

            // EffectEnabled is the press visual, toggled by OnPressStart and OnPressEnd. Both skip
            // empty classes, so a dimmed tile never shows the effect.
            EffectEnabled = true;
        }

        public void OnPressEnd()
        {
            if (_count == 0)
                return;

            EffectEnabled = false;
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            InStockCount = "x" + Helper.FormatNumberWithSeparator(_count);

            UIWidget label = Instance.transform.Find("CountBlock/InStockCount").GetComponentInChildren<UIWidget>();
            UIWidget background = Instance.transform.Find("CountBlock/Background").GetComponentInChildren<UIWidget>();

            // The background width follows the label: a label up to 22 wide gets 43, and a wider
            // one gets its width plus 21, capped at 56. For example, a label of 30 gives 51, and
            // one of 40 gives 61, which is clamped to 56.
            int width = (label.width > 22 ? label.width + 21 : 43);

            if (width > 56)
                width = 56;

            background.width = width;

            // Empty classes are drawn at half opacity.
            AlphaValue = _count > 0 ? 1.0f : 0.5f;

            // The class enum's numeric value serves as the icon level. A null or empty result
            // leaves the icon unset.
            string iconBg = CoreBase.Game.Dictionary.Jewels[_id].GetIconByLevel((int)_classType);
            if (!string.IsNullOrEmpty(iconBg))
            {
                SetImage(IconProperty, iconBg);
            }

            // Each of the six classes gets a fixed frame color. Any other value leaves FrameColor
            // unchanged.
            switch (_classType)
            {
                case MaterialClassType.Simple:
                    FrameColor = "#636363";
                    break;
                case MaterialClassType.Usual:
                    FrameColor = "#898989";
                    break;
                case MaterialClassType.Unusual:
                    FrameColor = "#78B938";
                    break;
                case MaterialClassType.Magic:
                    FrameColor = "#2059CD";
                    break;
                case MaterialClassType.Epic:
                    FrameColor = "#6E3CC5";
                    break;
                case MaterialClassType.Legendary:
                    FrameColor = "#D49300";
                    break;
            }
        }
    }
}
