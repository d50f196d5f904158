using CommHelpers;

namespace FieldDataItemLibrary
{
    /// <summary>
    /// ConnectionTransportable - direction and endianness
    /// </summary>
    public interface ITransportable
    {
        /// <summary>
        /// Updates the item's presentation for the given direction.
        /// </summary>
        void presentationUpdate(PresentationDirection direc);

        string PresentationMethod_WriteIn { get; set; }

        /// <summary>
        /// Whether this item takes part in communication.
        /// </summary>
        bool IncludeInComm { get; set; }

        CommAction CommAction { get; set; }

        CommSelection CommSelection { get; set; }

        /// <summary>
        /// The question to ask of the panel.
        /// </summary>
        string PipeQuery { get; set; }

        string PipeResponseValidationMethod { get; set; }

        /// <summary>
        /// Checks a raw panel response using the method named by PipeResponseValidationMethod.
        /// </summary>
        bool pipeResponseValidate(string response);

        string PipeName { get; set; }      

        BlockTypeInput BlockType { get; set; }

        PipeQueryType PipeQueryType { get; set; }

        PipeChildDirection PipeChildDirection { get; set; }

        PipeCrcType PipeCrcType { get; set; }

        PipeDeEscapeType PipeDeEscapeType { get; set; }

        /// <summary>
        /// Start and length of the region covered by the CRC of type PipeCrcType.
        /// </summary>
        int PipeCrcStart { get; set; }

        int PipeCrcLength { get; set; }

        /// <summary>
        /// Expected number of returned bytes from the panel.
        /// </summary>
        int PipeByteCount { get; set; }

        /// <summary>
        /// Time to wait for a panel reply, with PipeQueryRetry giving the number of extra attempts.
        /// </summary>
        int PipeTimeOut { get; set; }

        int PipeQueryRetry { get; set; }

        /// <summary>
        /// Kernel Object logical limit validation.
        /// </summary>
        /// <returns>validation issues</returns>
        string logicalDataValidation();

        FieldParms FieldParms { get; }

        CalibrationParameters RunTimeParms { get; }

	}
}
