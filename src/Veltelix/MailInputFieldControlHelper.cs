/*
 * Supplies fixed base heights for the mail input field, 94 for the background and 76 for the input
 * field.
 */
namespace Veltelix
{
    public class MailInputFieldControlHelper : IMailInputFieldControlHelper
    {
        public int BackgroundBaseHeight()
        {
            return 94;
        }

        public int InputFieldBaseHeight()
        {
            return 76;
        }
    }
}
