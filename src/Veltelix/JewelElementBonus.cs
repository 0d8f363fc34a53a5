/*
 * Builds one bonus label for a jewel boost. The constructor picks a sign and a unit from the boost
 * type, formats the value into the bound Value property, and sets AlphaValue so that an inactive
 * bonus is dimmed. Both properties are data-bound fields that the prefab named in the base
 * constructor call reads.
 */
using Data;
using EZData;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class JewelElementBonus : DynamicControl
    {
        private readonly Property<string> _privateValueProperty = new Property<string>();

        public Property<string> ValueProperty
        {
            get
            {
                return _privateValueProperty;
            }
        }

        public string Value
        {
            get
            {
                return ValueProperty.GetValue();
            }
            set
            {
                ValueProperty.SetValue(value);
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

        public JewelElementBonus(JewelBoost boost, bool enabled) :
            base("BuildingsPanel/Jewelry/Safe/JewelElementBonus")
        {
            // A disabled bonus is shown at half opacity rather than hidden.
            AlphaValue = enabled ? 1.0f : 0.5f;

            string plus = string.Empty;
            string measurement = string.Empty;
            // Rollback boosts get a minus sign and a percent unit. Damage boosts are flat amounts
            // with a localized unit suffix. Every other type is a positive percentage.
            switch (boost.Type)
            {
                case CharacterType.JewelryGemImprovingRollback:
                    plus = "-";
                    measurement = "%";
                    break;
                case CharacterType.Damage:
                    plus = "+";
                    measurement = " " + Language.Common.Units;
                    break;
                default:
                    plus = "+";
                    measurement = "%";
                    break;
            }

            // Percent values go through Helper.FormatPercent on the string form of the raw value.
            // The others are joined directly, so a damage value of 15 gives "+15 " followed by the
            // unit text.
            if (measurement == "%")
            {
                Value = plus + Helper.FormatPercent(boost.Value.ToString());
            }
            else
            {
                Value = plus + boost.Value + measurement;
            }
        }
    }
}
