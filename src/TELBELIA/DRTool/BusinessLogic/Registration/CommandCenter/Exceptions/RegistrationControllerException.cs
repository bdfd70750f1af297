/*
 * Exception that carries an OperationResult, readable through the OperationResult property, either
 * passed in by the caller or built as Failed with a given Reason. The constructors differ only in
 * where the message comes from: the result's or reason's ToString, an explicit message, or a
 * message plus an inner exception.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Exceptions
{
    using Models;
    using System;

    public class RegistrationControllerException : ApplicationException
    {
        private OperationResult _operationResult;

        public RegistrationControllerException(OperationResult operationResult)
            : base(operationResult.ToString())
        {
            _operationResult = operationResult;
        }

        public RegistrationControllerException(OperationResult operationResult, string message)
            : base(message)
        {
            _operationResult = operationResult;
        }

        /// <summary>
        /// With no reason given, the stored result defaults to Failed with UnknownError.
        /// </summary>
        public RegistrationControllerException(string message)
            : base(message)
        {
            _operationResult = new OperationResult(Models.Enums.Result.Failed, Models.Enums.Reason.UnknownError);
        }

        public RegistrationControllerException(Models.Enums.Reason reason)
            : base(reason.ToString())
        {
            _operationResult = new OperationResult(Models.Enums.Result.Failed, reason);
        }

        public RegistrationControllerException(Models.Enums.Reason reason, string message, Exception exception)
            : base(message, exception)
        {
            _operationResult = new OperationResult(Models.Enums.Result.Failed, reason);
        }

        public OperationResult OperationResult
        {
            get { return _operationResult; }
        }
    }
}
