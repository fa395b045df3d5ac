namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Reference to an object in a macro.
    /// </summary>
    public sealed class ObjectReference
    {
        /// <summary>
        /// The view model of this instance in the macro.
        /// </summary>
        public ViewModelBase ViewModel { get; }
        /// <summary>
        /// Index in a collection (or -1 if not in a collection).
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ObjectReference(ViewModelBase vm, int index = -1)
        {
            ViewModel = vm;
            Index = index;
        }

        /// <summary>
        /// The ToString() method.
        /// </summary>
        public override string ToString()
        {
            // Renders the view model's type name, with the collection index appended when there is
            // one, e.g. a generic type with index 2 gives "List<int>(2)"; an index of -1 adds
            // nothing.
            string str = RecordingItem.GetTypeString(ViewModel.GetType());
            if (Index >= 0)
                str = $"{str}({Index})";

            return str;
        }
    }
}
