/*
 * Reuses the global error block and overrides only the main text color tag.
 */
using UnityEngine;

namespace Veltelix
{
    public class MaxJewelClassErrorBlock : global::MaxJewelClassErrorBlock
    {
        protected override string MainTextColor()
        {
            return "[ae9f86]";
        }
    }
}
