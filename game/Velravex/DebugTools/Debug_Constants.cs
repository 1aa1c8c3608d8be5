/*
 * Holds one public string constant for other code to reference.
 */
namespace Velravex.DebugTools
{
    public class Debug_Constants
    {
        public const string EDITOR_TEST_RUN = "EditorTestRun";
    }
}
