/*
 * Exception that carries the class and function names where a failure was caught alongside its
 * message, and prints all three from ToString.
 */
namespace ImwebsSubarea.Input.BLL.Exceptions
{
    public class MainException : Exception
    {
        /// <summary>
        /// A null inner exception is swapped for an empty Exception, so InnerException is never
        /// null once this constructor has run.
        /// </summary>
        public MainException(Exception ex, string className, string functionName, string msg) : base(msg, ex == null ? new Exception() : ex)
        {
            ClassName = className;
            FunctionName = functionName;
        }

        public string ClassName { get; set; }
        public string FunctionName { get; set; }

        public override string ToString()
        {
            // The inner exception is left out of this text, so its details appear only through
            // InnerException.
            return $"Class:{ClassName}\nFunction:{FunctionName}\nMessage:{Message}";
        }
    }
}
