// The completion delegates and event arguments of EtXmlService's asynchronous calls (the delegate
// of GetDailyAndHourlyDataByIDs is in DataSharingInterface_Reference.designer2.cs). Result is the
// reply document, or the call's error raised again when it failed or was cancelled.
namespace WeatherReport {
    /// <summary>
    /// Signature for handlers of the daily-by-IDs completion; e holds the reply or the failure.
    /// </summary>
    public delegate void GetDailyDataByIDsCompletedEventHandler(object sender, GetDailyDataByIDsCompletedEventArgs e);

    public partial class GetDailyDataByIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The array is kept as passed, not copied, and is read only through Result, which expects
        /// the reply in element 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these arguments. The
        /// error, the cancel flag and the user state go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal GetDailyDataByIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                // Throws TargetInvocationException with Error as its inner exception when the call
                // failed, or InvalidOperationException when it was cancelled. Handlers should test
                // Error and Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // The cast throws InvalidCastException if element 0 holds another type; a null
                // element is returned as null.
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same pattern for the hourly-by-IDs call; its Result follows the same throw rules.
    /// </summary>
    public delegate void GetHourlyDataByIDsCompletedEventHandler(object sender, GetHourlyDataByIDsCompletedEventArgs e);

    public partial class GetHourlyDataByIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetHourlyDataByIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

    public partial class GetDailyAndHourlyDataByIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetDailyAndHourlyDataByIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                // A handler that sees Cancelled as true and still reads Result gets
                // InvalidOperationException, not a null reply.
                this.RaiseExceptionIfNecessary();
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The zip-code versions start here: daily, hourly, then both together, each built the same
    /// way.
    /// </summary>
    public delegate void GetDailyDataByZipCodesCompletedEventHandler(object sender, GetDailyDataByZipCodesCompletedEventArgs e);

    public partial class GetDailyDataByZipCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetDailyDataByZipCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                // For a failed zip-code lookup, read e.Error for the cause; Result would raise it
                // again wrapped.
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

    public delegate void GetHourlyDataByZipCodesCompletedEventHandler(object sender, GetHourlyDataByZipCodesCompletedEventArgs e);

    public partial class GetHourlyDataByZipCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetHourlyDataByZipCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

    public delegate void GetDailyAndHourlyDataByZipCodesCompletedEventHandler(object sender, GetDailyAndHourlyDataByZipCodesCompletedEventArgs e);

    public partial class GetDailyAndHourlyDataByZipCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetDailyAndHourlyDataByZipCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The coordinates version; only the daily call has completion types in this namespace block.
    /// </summary>
    public delegate void GetDailyDataByCoordinatesCompletedEventHandler(object sender, GetDailyDataByCoordinatesCompletedEventArgs e);

    public partial class GetDailyDataByCoordinatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetDailyDataByCoordinatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EtXmlDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EtXmlDocument)(this.results[0]));
            }
        }
    }

}
