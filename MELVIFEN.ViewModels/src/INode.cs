namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Describes a view model node on a tree-like object
    /// </summary>
    public interface INode 
    {
        /// <summary>
        /// True for terminal nodes, which have no children.
        /// </summary>
        public bool IsLeaf { get; }
        string Display { get; }
    }
}
