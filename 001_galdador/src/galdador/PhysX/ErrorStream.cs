/*
 * Default sink for native error reports and assertion failures. Each report is formatted into one
 * line and written to the console with a prefix. All three methods are virtual, and both report
 * methods go through Print, so overriding Print redirects all output.
 */
using System;

namespace galdador.PhysX
{
    public class ErrorStream
    {
        public virtual void ReportError(ErrorCodes ErrorCode, string Message, string File, int Line)
        {
            string Msg = string.Format("({0}) \"{1}\" [{2},{3}]", ErrorCode, Message, File, Line);
            Print(Msg);
        }

        public virtual AssertResponses ReportAssertViolation(string Message, string File, int Line)
        {
            string Msg = string.Format("ASSERT \"{0}\" [{1},{2}]", Message, File, Line);
            Print(Msg);
            // Every assertion is answered with Continue, whatever its content.
            return AssertResponses.Continue;
        }

        public virtual void Print(string Message)
        {
            Console.Write("PhysX: ");
            Console.WriteLine(Message);
        }
    }
}
