namespace Connect.Service.Exception
{
    /// <summary>
    /// What a call asks for does not exist.
    /// </summary>
    public class NotFoundException : System.Exception
    {
        public NotFoundException(string message) : base(message) { }
    }

    /// <summary>
    /// What a call adds exists already.
    /// </summary>
    public class DuplicateException : System.Exception
    {
        public DuplicateException(string message) : base(message) { }
    }

    /// <summary>
    /// A call's input breaks a rule.
    /// </summary>
    public class ValidationException : System.Exception
    {
        public ValidationException(string message) : base(message) { }
    }
}
