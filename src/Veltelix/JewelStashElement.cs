/*
 * Wraps a jewel stash tile so that it can exist with or without its content. Create builds the
 * tile once, and Remove unsubscribes, detaches and cleans it. PreferableSize stays fixed at 768 by
 * 266 either way, so layout does not depend on whether the tile exists. Tile clicks are relayed
 * through Clicked.
 */
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class JewelStashElement : DynamicControl
    {
        public Parameter3Handler<int, MaterialClassType, int> Clicked;

        private readonly Data.JewelData _jewelData;

        private JewelStashElementTile _tile;

        public JewelStashElement(Data.JewelData data) : base(null)
        {
            _jewelData = data;
        }

        public override Point PreferableSize
        {
            get
            {
                return new Point(768, 266);
            }
        }

        public void Create()
        {
            // Repeated calls are ignored while a tile exists.
            if (_tile != null)
                return;

            _tile = new JewelStashElementTile(_jewelData);
            _tile.Clicked += ClickedHandler;

            AddChild(_tile);

            Update();
        }

        public void Remove()
        {
            if (_tile == null)
                return;

            _tile.Clicked -= ClickedHandler;

            RemoveChild(_tile);
            _tile.Clean();
            _tile = null;
        }

        private void ClickedHandler(int id, MaterialClassType classType, int count)
        {
            if (Clicked != null)
                Clicked(id, classType, count);
        }
    }
}
