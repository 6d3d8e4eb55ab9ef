/*
 * Holds a window's caption, function name and flags; it defaults to empty strings, not modal and
 * MDI.
 */
namespace Frame
{
    public class ControlParameters
    {
        public string Caption;
        public string FunctionName;
        public bool isModalWindow;
        public bool isMdiWindow;
        public ControlParameters()
        {
            Caption = "";
            FunctionName = "";
            isMdiWindow = true;
        }
    }
}
