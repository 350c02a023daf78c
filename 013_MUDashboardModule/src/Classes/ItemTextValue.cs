/*
 * Text/value pair; SetNewItem returns a new pair and leaves its receiver unchanged.
 */
namespace MUDashboardModule.Classes
{
    public class ItemTextValue
    {
        public string Text;
        public string Value;

        public ItemTextValue SetNewItem(string text, string value)
        {
            return new ItemTextValue
            {
                Text = text,
                Value = value
            };
        }
    }
}
