/*
 * Builds the panel for one jewel type: its localized name, the row of class tiles and the row of
 * bonuses, all placed under content/childs. Clicks from the class row are relayed through this
 * tile's Clicked. Clean unsubscribes from that row and cleans it, so the row stops calling this
 * tile's handler.
 */
using EZData;
using static Language;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class JewelStashElementTile : DynamicControl
    {
        public Parameter3Handler<int, MaterialClassType, int> Clicked;

        private readonly Property<string> _privateNameProperty = new Property<string>();

        public Property<string> NameProperty
        {
            get
            {
                return _privateNameProperty;
            }
        }

        public string Name
        {
            get
            {
                return NameProperty.GetValue();
            }
            set
            {
                NameProperty.SetValue(value);
            }
        }


        private readonly Data.JewelData _jewelData;

        /// <summary>
        /// Kept in a field so that Clean can detach ClickedHandler and clean the row. The bonus row
        /// is not kept.
        /// </summary>
        private JewelElementClassesContainer _classesContainer;

        public JewelStashElementTile(Data.JewelData data) : base("BuildingsPanel/Jewelry/Safe/JewelStashElementTile")
        {
            _jewelData = data;
        }

        public override Transform ContentTransform
        {
            get
            {
                return Instance.transform.Find("content/childs");
            }
        }

        public override void Clean()
        {
            base.Clean();

            // Null before CreateControls runs and after a previous Clean, so a second Clean skips
            // this block.
            if (_classesContainer != null)
            {
                _classesContainer.Clicked -= ClickedHandler;
                _classesContainer.Clean();
                _classesContainer = null;
            }
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // StoneName is indexed by the jewel type id.
            Name = Jewellery_Dialog.StoneName[_jewelData.Type];
            _classesContainer = new JewelElementClassesContainer(_jewelData);
            _classesContainer.Clicked += ClickedHandler;
            AddChild(_classesContainer);

            AddChild(new JewelElementBonusContainer(_jewelData));
        }

        private void ClickedHandler(int id, MaterialClassType classType, int count)
        {
            if (Clicked != null)
                Clicked(id, classType, count);
        }
    }
}
