/*
 * Reuses the global combination content unchanged under this namespace.
 */
namespace Veltelix
{
    public class JewelryCombintionContent : global::JewelryCombintionContent
    {
        public JewelryCombintionContent()
        {
        }
    }
}
