using System;
using System.Diagnostics;
using IXREVAN.Utils.Exceptions;
using System.Runtime.Serialization;

namespace IXREVAN.Utils.Runtime
{
    /// <summary>
    /// A base class for results of asynchronous operations.
    /// </summary>
    [DataContract(Name = "Result")]
    [KnownType(typeof(Result))]
    [KnownType(typeof(ErrorResult))]
    [KnownType(typeof(WarningResult))]
    [KnownType(typeof(SevereErrorResult))]
    [KnownType(typeof(FatalErrorResult))]
    [KnownType(typeof(CriticalErrorResult))]
    [KnownType(typeof(CancelResult))]
    [KnownType(typeof(OKResult))]
    [KnownType(typeof(TerminateResult))]
    public class Result : IResult
    {
        /// <summary>
        /// The severity.
        /// </summary>
        protected Severity severity;

        /// <summary>
        /// The message.
        /// </summary>
        protected string message;

        /// <summary>
        /// The error code
        /// </summary>
        protected int? errorCode;

        /// <summary>
        /// Represents a tip id which can be used to find more information about a task/exception within the online help.
        /// </summary>
        protected TroubleshootingTips.TipID? tip;

        /// <summary>
        /// The date when the result was generated.
        /// </summary>
        protected DateTime date;

        /// <summary>
        /// Initializes a new instance of the <see cref="Result"/> class.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        /// <param name="errorCode">The error code.</param>
        protected Result(Severity severity, string message, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
        {
            // Shared constructor for all severities; the timestamp is taken in UTC when the result
            // is created, not when it is logged.
            this.severity = severity;
            this.message = message;
            this.errorCode = errorCode;
            this.tip = tip;
            this.date = DateTime.UtcNow;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Result"/> class.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="data">The exception data.</param>
        protected Result(Severity severity, ExceptionData data)
            : this(severity, data.Message, data.ErrorCode, data.Tip)
        {
        }
        
        /// <summary>
        /// A flag indicating if this result is already logged.
        /// </summary>
        bool isLogged;
        /// <summary>
        /// Determines if this result is already logged.
        /// </summary>
        public bool IsLogged
        {
            get { return isLogged; }
            set { isLogged = value; }
        }

        /// <summary>
        /// Gets a value indicating if this instance represents successful result.
        /// </summary>
        /// <value>
        ///   <c>True</c> if this instance is OK; otherwise, <c>False</c>.
        /// </value>
        public bool IsOk
        {
            // Only Severity.OK counts as success; Warning and Cancel results report IsOk as false.
            get { return severity == Severity.OK; }
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>The message.</value>
        public virtual string Message
        {
            get { return this.message; }
        }

        /// <summary>
        /// Gets the detailed message.
        /// </summary>
        /// <value>The detailed message.</value>
        public virtual string DetailedMessage
        {
            get { return this.message; }
        }

        /// <summary>
        /// Gets the severity for the result.
        /// </summary>
        /// <value>The severity.</value>
        public Severity Severity
        {
            get { return this.severity; }
        }

        /// <summary>
        /// Gets the date when the result was generated.
        /// </summary>
        public DateTime Date
        {
            get { return this.date; }
        }

        /// <summary>
        /// Creates the specified severity.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public static IResult Create(Severity severity, string message)
        {
            return new Result(severity, message);
        }

        /// <summary>
        /// A string value containing additional information for the stage that returned the result (for future use).
        /// </summary>
        public string AdditionalData { get; set; }

        /// <summary>
        /// The error code if applicable.
        /// </summary>
        public int? ErrorCode
        {
            get { return errorCode; }
        }

        /// <summary>
        /// The help troubleshooting tip
        /// </summary>
        public TroubleshootingTips.TipID? Tip
        {
            get { return tip; }
        }

        /// <summary>
        /// Severities to string.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <returns></returns>
        public static string SeverityString(Severity severity)
        {
            // SevereError reuses the Error label (String551), so both severities show the same
            // text. Unlisted severities return null.
            switch (severity)
            {
                case Severity.OK: return Properties.Resources.String549;
                case Severity.Warning: return Properties.Resources.String550;
                case Severity.Error: return Properties.Resources.String551;
                case Severity.CriticalError: return Properties.Resources.String428;
                case Severity.FatalError: return Properties.Resources.String626;
                case Severity.Cancel: return Properties.Resources.String552;
                case Severity.Terminate: return Properties.Resources.String667;
                case Severity.SevereError: return Properties.Resources.String551;
            }

            return null;
        }
    }

    /// <summary>
    /// A class representing a result with OK severity.
    /// </summary>
    [DataContract(Name = "OKResult")]
    public class OKResult : Result
    {
        /// <summary>
        /// A shared result that represents a successful validation.
        /// </summary>
        public readonly static IResult ValidationResult = new OKResult();

        /// <summary>
        /// Initializes a new instance of the <see cref="OKResult"/> class.
        /// </summary>
        public OKResult()
            : this(Properties.Resources.String63)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OKResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public OKResult(string message)
            : base(IXREVAN.Utils.Runtime.Severity.OK, message)
        {
        }
    }

    /// <summary>
    /// A class representing a result with error severity.
    /// </summary>
    [DataContract(Name = "ErrorResult")]
    public class ErrorResult : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="errorCode">The error code.</param>
        public ErrorResult(string message, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(IXREVAN.Utils.Runtime.Severity.Error, message, errorCode, tip)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorResult"/> class.
        /// </summary>
        /// <param name="data">The exception data.</param>
        public ErrorResult(ExceptionData data)
            : base(IXREVAN.Utils.Runtime.Severity.Error, data)
        {
        }
    }
    
    /// <summary>
    /// A class representing a result with severe error severity.
    /// </summary>
    [Serializable]
    public class SevereErrorResult : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SevereErrorResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="errorCode">The error code.</param>
        public SevereErrorResult(string message, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(IXREVAN.Utils.Runtime.Severity.SevereError, message, errorCode, tip)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SevereErrorResult"/> class.
        /// </summary>
        /// <param name="data">The exception data.</param>
        public SevereErrorResult(ExceptionData data)
            : base(IXREVAN.Utils.Runtime.Severity.SevereError, data)
        {
        }
    }

    /// <summary>
    /// A class representing a result with critical error severity.
    /// </summary>
    [Serializable]
    public class CriticalErrorResult : Result
    {
        /// <summary>
        /// An optional detailed message.
        /// </summary>
        private string detailedMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="CriticalErrorResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="ex">The exception.</param>
        public CriticalErrorResult(string message, Exception ex)
            : base(IXREVAN.Utils.Runtime.Severity.CriticalError, 
            string.Format(IXREVAN.Utils.Properties.Resources.String609,
                        string.Format("{0} {1}", message, ExceptionData.Create(ex))))
        {
            // The detailed message adds the exception type and stack trace to the short message,
            // which keeps only the exception data. ex must not be null here, since GetType is
            // called on it.
            this.detailedMessage = this.message + "\r\n" + string.Format(IXREVAN.Utils.Properties.Resources.String621, ex.GetType(), ex.StackTrace);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CriticalErrorResult"/> class.
        /// </summary>
        /// <param name="ex">The exception.</param>
        public CriticalErrorResult(Exception ex)
            : base(IXREVAN.Utils.Runtime.Severity.CriticalError, string.Format(Properties.Resources.String609,
                        ExceptionData.Create(ex)))
        {
            // Same layout as the other constructor: short message, a line break, then the type and
            // stack trace.
            this.detailedMessage = this.message + "\r\n" + string.Format(Properties.Resources.String621, ex.GetType(), ex.StackTrace);
        }

        /// <summary>
        /// Gets the detailed message.
        /// </summary>
        /// <value>
        /// The detailed message.
        /// </value>
        public override string DetailedMessage
        {
            get
            {
                return this.detailedMessage;
            }
        }
    }
    
    /// <summary>
    /// A class representing a result with fatal error severity.
    /// </summary>
    [Serializable]
    public class FatalErrorResult : Result
    {
        /// <summary>
        /// An optional detailed message.
        /// </summary>
        private string detailedMessage;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FatalErrorResult"/> class.
        /// </summary>
        /// <param name="ex">The exception.</param>
        public FatalErrorResult(Exception ex)
            : base(IXREVAN.Utils.Runtime.Severity.FatalError, string.Format(Properties.Resources.String620, ExceptionData.Create(ex)))
        {
            // Fatal results keep the type and stack trace only in DetailedMessage; Message holds
            // the formatted exception data.
            this.detailedMessage = this.message + "\r\n" + string.Format(Properties.Resources.String621, ex.GetType(), ex.StackTrace);
        }

        /// <summary>
        /// Gets the detailed message.
        /// </summary>
        /// <value>
        /// The detailed message.
        /// </value>
        public override string DetailedMessage
        {
            get
            {
                return this.detailedMessage;
            }
        }
    }
        
    /// <summary>
    /// A class representing a result with warning severity.
    /// </summary>
    [DataContract(Name = "WarningResult")]
    public class WarningResult : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarningResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="errorCode">The error code.</param>
        public WarningResult(string message, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(IXREVAN.Utils.Runtime.Severity.Warning, message, errorCode, tip)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WarningResult"/> class.
        /// </summary>
        /// <param name="data">The exception data.</param>
        public WarningResult(ExceptionData data)
            : base(IXREVAN.Utils.Runtime.Severity.Warning, data)
        {
        }
    }

    /// <summary>
    /// A class representing a result with cancel severity.
    /// </summary>
    [DataContract(Name = "CancelResult")]
    public class CancelResult : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelResult"/> class.
        /// </summary>
        public CancelResult(CancellationType type)
            : base(IXREVAN.Utils.Runtime.Severity.Cancel, GetMessage(type))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CancelResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public CancelResult(string message)
            : base(IXREVAN.Utils.Runtime.Severity.Cancel, message)
        {
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static string GetMessage(CancellationType type)
        {
            switch (type)
            {
                case CancellationType.ProgramShutdown:
                    // For a program shutdown, only the Server configuration adds the product name
                    // to the text.
                    if (ProductInfo.Config != ProductConfig.Server)
                    {
                        return Properties.Resources.String85;
                    }
                    return string.Format(Properties.Resources.String86, ProductInfo.FullProductName);
                case CancellationType.SystemShutdown:
                    return Properties.Resources.String456;
            }

            // User cancellation and any other type fall back to the generic cancel message.
            return Properties.Resources.String245;
        }
    }

    /// <summary>
    /// A class representing a result with terminate severity.
    /// </summary>
    [DataContract(Name = "TerminateResult")]
    public class TerminateResult : Result
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TerminateResult"/> class.
        /// </summary>
        /// <param name="type">The cancellation type.</param>
        public TerminateResult(CancellationType type)
            : base(IXREVAN.Utils.Runtime.Severity.Terminate, GetMessage(type))
        {
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        static string GetMessage(CancellationType type)
        {
            switch (type)
            {
                case CancellationType.ProgramShutdown:
                    if (ProductInfo.Config != ProductConfig.Server)
                    {
                        return Properties.Resources.String87;
                    }
                    // Same split as CancelResult, using the termination resource strings.
                    return string.Format(Properties.Resources.String88, ProductInfo.FullProductName);
                case CancellationType.SystemShutdown:
                    return Properties.Resources.String666;
            }

            return Properties.Resources.String665;
        }
    }
}
