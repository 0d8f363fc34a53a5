/*
 * Adapts the shared ready-to-combine block to this layout. The input and output name both get the
 * same localized stone name. Each class is shown in its own bound text, wrapped in that class's
 * color, and only a space separates name and quality.
 */
using Data;
using EZData;

namespace Veltelix
{
    public class ReadyToCombineBlock : global::ReadyToCombineBlock
    {
        public ReadyToCombineBlock(PanelData data) :
            base(data)
        {
        }

        private readonly Property<string> _privateInputMaterialClassTextProperty = new Property<string>();

        public Property<string> InputMaterialClassTextProperty
        {
            get
            {
                return _privateInputMaterialClassTextProperty;
            }
        }

        public string InputMaterialClassText
        {
            get
            {
                return InputMaterialClassTextProperty.GetValue();
            }
            set
            {
                InputMaterialClassTextProperty.SetValue(value);
            }
        }

        private readonly Property<string> _privateOutputMaterialClassTextProperty = new Property<string>();

        public Property<string> OutputMaterialClassTextProperty
        {
            get
            {
                return _privateOutputMaterialClassTextProperty;
            }
        }

        public string OutputMaterialClassText
        {
            get
            {
                return OutputMaterialClassTextProperty.GetValue();
            }
            set
            {
                OutputMaterialClassTextProperty.SetValue(value);
            }
        }

        protected override string GetTextBetweenNameAndQuality()
        {
            // A single space, since each class is shown in its own text property.
            return " ";
        }

        protected override void SetMaterialsName(int type, MaterialClassType input, MaterialClassType output)
        {
            // Both names use the same stone type, so only the class texts differ between input and
            // output.
            InputMaterialName = OutputMaterialName = "[ae9f86]" + Language.Jewellery_Dialog.StoneName[type] + "[-]";
            // Material_Types is indexed here by the class value itself, unlike the +1 offset the
            // combination block uses for its result name.
            InputMaterialClassText = GetColorByMaterialClass(input) + Language.Forge_Dialog.Material_Types[(int)input] + "[-]";
            OutputMaterialClassText = GetColorByMaterialClass(output) + Language.Forge_Dialog.Material_Types[(int)output] + "[-]";
        }
    }
}
