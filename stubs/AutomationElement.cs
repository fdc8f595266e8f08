// Stand-in for Windows UI Automation's AutomationElement (UIAutomationClient), which is Windows only.
namespace System.Windows.Automation
{
    public class AutomationElement
    {
    }
}
