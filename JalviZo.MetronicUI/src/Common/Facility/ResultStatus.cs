namespace JalviZo.MetronicUI.Common.Facility
{
    /// <summary>
    /// A result with its data, success flag, message and whether the password must be changed.
    /// </summary>
    public class ResultStatus<T1, T2, T3, T4>
    {
        public ResultStatus(T1 j, T2 success, T3 message, T4 sifreDegistir)
        {
            J = j;
            this.success = success;
            this.message = message;
            this.sifreDegistir = sifreDegistir;
        }

        public T1 J { get; }
        public T2 success { get; }
        public T3 message { get; }
        public T4 sifreDegistir { get; }
    }
}
