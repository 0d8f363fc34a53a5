/*
 * Adapts the shared jewel fusion block to this layout. It binds the result class frame, button
 * state, fuse hint and jewel count as properties, wires prefab children into the base's button,
 * tween and texture fields, and places four input tiles. It overrides the text color tags and
 * computes the fusion time using the jewelry building's speed bonus. It also builds the result
 * caption from the jewel name and the class one above the current one.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class JewelryCombinationBlock : global::JewelryCombinationBlock
    {
        private readonly Property<Texture2D> _privateResultMaterialClassProperty = new Property<Texture2D>();

        public Property<Texture2D> ResultMaterialClassProperty
        {
            get
            {
                return _privateResultMaterialClassProperty;
            }
        }

        public Texture2D ResultMaterialClass
        {
            get
            {
                return ResultMaterialClassProperty.GetValue();
            }
            set
            {
                ResultMaterialClassProperty.SetValue(value);
            }
        }

        private readonly Property<bool> _privateIsButtonsEnabledProperty = new Property<bool>();

        public Property<bool> IsButtonsEnabledProperty
        {
            get
            {
                return _privateIsButtonsEnabledProperty;
            }
        }

        public bool IsButtonsEnabled
        {
            get
            {
                return IsButtonsEnabledProperty.GetValue();
            }
            set
            {
                IsButtonsEnabledProperty.SetValue(value);
            }
        }

        private readonly Property<bool> _privateFuseTextEnabledProperty = new Property<bool>();

        public Property<bool> FuseTextEnabledProperty
        {
            get
            {
                return _privateFuseTextEnabledProperty;
            }
        }

        public bool FuseTextEnabled
        {
            get
            {
                return FuseTextEnabledProperty.GetValue();
            }
            set
            {
                FuseTextEnabledProperty.SetValue(value);
            }
        }

        private readonly Property<int> _privateJewelsCountProperty = new Property<int>();

        public Property<int> JewelsCountProperty
        {
            get
            {
                return _privateJewelsCountProperty;
            }
        }

        public int JewelsCount
        {
            get
            {
                return JewelsCountProperty.GetValue();
            }
            set
            {
                JewelsCountProperty.SetValue(value);
            }
        }

        protected override void InitComponents()
        {
            // These paths point at the Enabled child of each button, so the UIButton of that
            // sub-object is the one assigned.
            _combineButton = Instance.transform.Find("Content/CombineBtnBlock/CombineButton/Enabled").GetComponent<UIButton>();
            _donateButton = Instance.transform.Find("Content/DonateBtnBlock/DonateButton/Enabled").GetComponent<UIButton>();

            // The alpha tween, the scale tween and the texture all come from the same
            // ResultMaterialImage object.
            _jewelTweenAlpha = Instance.transform.Find("Content/Icons/ResultMaterialImage").GetComponent<TweenAlpha>();
            _jewelTweenScale = Instance.transform.Find("Content/Icons/ResultMaterialImage").GetComponent<TweenScale>();

            _resultTexture = Instance.transform.Find("Content/Icons/ResultMaterialImage").GetComponent<UITexture>();
        }

        protected override void AddCombinationTiles()
        {
            // Four tiles sit in one row at y -65, with x offsets of 174 and 303 on each side of
            // the centre.
            AddCombinationTile(new Vector3(-303, -65f));
            AddCombinationTile(new Vector3(-174, -65f));
            AddCombinationTile(new Vector3(174, -65f));
            AddCombinationTile(new Vector3(303, -65f));
        }

        protected override void ClearResultImages()
        {
            base.ClearResultImages();

            // Clears the class frame along with the base images by setting a null resource.
            SetImageFromResource(ResultMaterialClassProperty, null);
        }

        protected override void SetJewelClass(MaterialClassType classType)
        {
            // The resource name is a fixed prefix followed by the class's numeric value, so value
            // 2 gives materialClassBackground/material_background2.
            SetImageFromResource(ResultMaterialClassProperty, "materialClassBackground/material_background" + (int)classType);
        }

        /// <summary>
        /// Both color methods return bracketed color tags that are put in front of label text, as
        /// ResetTexts does.
        /// </summary>
        protected override string ResourcesTextColor()
        {
            return "[ae9f86]";
        }

        protected override string NotEnoughTextColor()
        {
            return "[f32727]";
        }

        protected override void SetButtonsEnabled(bool enabled)
        {
            IsButtonsEnabled = enabled;
            // The fuse hint shows only while the current count is zero, whatever the button state.
            FuseTextEnabled = _currentCount == 0;
        }

        protected override void SetDisableCombineText(DictionaryInfo.Jewel jewel, MaterialClassType classtype)
        {
            // The buttons are disabled first, so the early return below still leaves them off.
            SetButtonsEnabled(false);

            Data.BuildingData data = GetJewelryBuilding();

            // With no jewelry building, or one at level 0, the time text is left as it was.
            if (data == null || data.Level == 0)
                return;

            // The bonus is a percentage speed-up. The time is the base time of the level at
            // classtype + 1 divided by 1 + bonus/100, then rounded up. For example, 3600 seconds
            // with a bonus of 20 gives 3600 / 1.2 = 3000. With a bonus of 7 it gives 3364.48,
            // shown as 3365.
            double bonus = data.Building.Levels[data.Level].Bonuses[DictionaryInfo.BuildingBonusType.JewelryGemFusingSpeed];
            int time = (int)System.Math.Ceiling(jewel.JewelLevels[(int)classtype + 1].Time / (1 + bonus / 100.0));

            CombineTimeText = Helper.SecondsToString(time);
        }

        /// <summary>
        /// Empty override, so this layout runs no tile update when a jewel is added.
        /// </summary>
        protected override void UpdateTilesUnabledOnJewelAdded()
        {
        }

        protected override void ResetTexts()
        {
            // Resets the selection count and sets every time and cost text to zero.
            _currentCount = 0;
            CombineTimeText = Helper.SecondsToString(0.0);
            DonateTimeText = Helper.SecondsToString(0.0);
            DonateText = ResourcesTextColor() + "0";
            CombineResourceText = ResourcesTextColor() + "0";
            // Also unsubscribes OnResourcesChanged from city resource changes. In C#, removing a
            // handler that is not attached does nothing.
            CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
        }

        protected override void SetResultData(DictionaryInfo.Jewel jewel)
        {
            // The caption has two lines: the jewel name, then the class one above the current one
            // in that class's color. Material_Types is indexed by the same +1 value.
            ResultName = "[ae9f86]" + jewel.Name + "[-]\n" + GetMaterialClassTypeColor() + Language.Forge_Dialog.Material_Types[(int)_currentClassType + 1] + "[-]";
            JewelsCount = _currentCount;
        }

        private string GetMaterialClassTypeColor()
        {
            // The color helper is resolved from the IoC container on each call.
            IColorsHelper colorsHelper = IoCSetup.Resolve<IColorsHelper>();

            // Maps the class one above the current one to its color. Values outside the six
            // classes fall back to the Simple color.
            switch ((MaterialClassType)((int)_currentClassType + 1))
            {
                case MaterialClassType.Simple:
                    return colorsHelper.GetSimpleColor();
                case MaterialClassType.Usual:
                    return colorsHelper.GetUsualColor();
                case MaterialClassType.Unusual:
                    return colorsHelper.GetUnusualColor();
                case MaterialClassType.Magic:
                    return colorsHelper.GetMagicColor();
                case MaterialClassType.Epic:
                    return colorsHelper.GetEpicColor();
                case MaterialClassType.Legendary:
                    return colorsHelper.GetLegendaryColor();
                default:
                    return colorsHelper.GetSimpleColor();
            }
        }
    }
}
