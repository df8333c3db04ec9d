namespace MisaDex.Infrastructure.Interfaces
{
    /// <summary>
    /// upisak.frm additional actions implementation.
    /// </summary>
    public interface IProductStateAware
    {
        /// <summary>
        /// Update product state.
        /// </summary>
        void UpdateProductState();
    }
}
