/*
 * Places one protection type's inlay category at a fixed spot in the panel, outside automatic
 * layout. Its height is a base of 194 plus 68 per sub-category, and its width is fixed at 186. The
 * position is chosen from the protection type when controls are created. The rect is resized
 * whenever sub-categories open, and the stock badge background is sized to fit its label.
 */
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace Veltelix
{
    public class JewelryInlayCategory : global::JewelryInlayCategory
    {
        private const int Width = 186;
        private const int BaseHeight = 194;
        private const int SubCategoryHeight = 68;

        private readonly Property<Vector3> _privatePositionProperty = new Property<Vector3>();

        public Property<Vector3> PositionProperty
        {
            get
            {
                return _privatePositionProperty;
            }
        }

        public Vector3 Position
        {
            get
            {
                return PositionProperty.GetValue();
            }
            set
            {
                PositionProperty.SetValue(value);
            }
        }

        public JewelryInlayCategory(ProtectionType categoryType, string categoryName) : base(categoryType, categoryName)
        {
            // Excluded from layout because SetPosition places it explicitly.
            ExcludeFromLayout = true;
        }

        public override Transform ContentTransform
        {
            get
            {
                return Instance.transform.Find("Content/Panel/childs");
            }
        }

        public override Point PreferableSize
        {
            get
            {
                return new Point(Width, GetCalculatedHeight());
            }
        }

        public override void OpenSubCategories()
        {
            // Resizes after the base opens the sub-categories, so the height matches the current
            // CategoriesCount.
            base.OpenSubCategories();

            UpdateRect();
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            SetPosition();
        }

        protected override void UpdateRect()
        {
            SetRect(Width, GetCalculatedHeight());
        }

        /// <summary>
        /// Empty, so no inner spacing is added in this layout.
        /// </summary>
        protected override void AddInnerSpacing()
        {
        }

        protected override void UpdateInStockCount(int count)
        {
            InStockCount = "x" + count;

            UIWidget label = Instance.transform.Find("Content/Panel/IconBlock/CountBlock/InStockCount").GetComponentInChildren<UIWidget>();
            UIWidget background = Instance.transform.Find("Content/Panel/IconBlock/CountBlock/Background").GetComponentInChildren<UIWidget>();

            // The badge background is 40 for a label up to 36 wide, and otherwise the label width
            // plus 14, capped at 104. A 50-wide label gives 64, and a 95-wide one gives 109, which
            // is clamped to 104.
            int width = (label.width > 36 ? label.width + 14 : 40);

            if (width > 104)
                width = 104;

            background.width = width;
        }

        private void SetPosition()
        {
            // Other protection types keep their existing position.
            switch (CategoryType)
            {
                case ProtectionType.SmallShield:
                    Position = new Vector3(-232, -11);
                    break;
                case ProtectionType.LargeShield:
                    Position = new Vector3(232, -11);
                    break;
                case ProtectionType.Helmet:
                    Position = new Vector3(0, -189);
                    break;
                case ProtectionType.Armor:
                    Position = new Vector3(232, -305);
                    break;
                case ProtectionType.Arms:
                    Position = new Vector3(-232, -305);
                    break;
            }
        }

        private int GetCalculatedHeight()
        {
            // For example, two sub-categories give 194 + 2 * 68 = 330.
            return BaseHeight + CategoriesCount * SubCategoryHeight;
        }
    }
}
