/*
 * Replaces the inherited item spacing, adding no spacer below and a fixed 256-high border spacer
 * on top.
 */
using UnityEngine;
using Data;
using DictionaryInfo;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    class BuyableBoostItem : global::BuyableBoostItem
    {
        protected override void AddBottomSpacing()
        {
        }

        protected override void AddTopSpacing()
        {
            AddChild(new VBorderSpacingControl(256));
        }
    }
}
