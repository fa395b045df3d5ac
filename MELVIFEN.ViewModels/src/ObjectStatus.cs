namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// The status of an object in a script file:
    /// list of viewmodels, variable name, is it assigned
    /// </summary>
    public sealed class ObjectStatus
    {
        /// <summary>
        /// The view model.
        /// </summary>
        public ViewModelBase ViewModel { get; }
        /// <summary>
        /// The name of the variable in code.
        /// </summary>
        public string NameInCode { get; }
        /// <summary>
        /// true when the variable has been assigned.
        /// </summary>
        public bool IsAssigned { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ObjectStatus(ViewModelBase vm, string nameInCode)
        {
            // The view model is the dictionary key in AppendCode, so one ObjectStatus stands for
            // exactly one variable; IsAssigned starts false and is set once its declaration line
            // has been written.
            ViewModel = vm;
            NameInCode = nameInCode;
        }
    }
}
