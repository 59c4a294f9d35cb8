// Stand-in for the host framework's property model: what the designer sets on a panel's
// PSBackColor, PSVisible and PSWidgetIdentifer.
namespace GUILibraryInterfaces.Common.PropertyModel
{
    public enum OperationValue
    {
        Set
    }

    /// <summary>
    /// Binds a widget property to a model attribute.
    /// </summary>
    public class PropertySetting
    {
        public string AttributeName { get; set; }

        public string AttributeType { get; set; }

        public OperationValue Operation { get; set; }
    }
}
