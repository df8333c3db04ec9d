namespace MisaDex.Infrastructure.Services
{
    using System;

    /// <summary>
    /// Provides toolbar views, views models association with shell region.
    /// </summary>
    public interface IToolBarService
    {
        /// <summary>
        /// Registers a view by its name and type.
        /// </summary>
        /// <param name="toolBarViewName">View name.</param>
        /// <param name="type">View type.</param>
        void Register(string toolBarViewName, Type type);

        /// <summary>
        /// Displays a view identified by its name.
        /// </summary>
        /// <param name="toolBarViewName">View name.</param>
        void Display(string toolBarViewName);

        /// <summary>
        /// Removes a view identified by its name.
        /// </summary>
        /// <param name="toolBarViewName">View name.</param>
        void Remove(string toolBarViewName);
    }
}
