namespace MisaDex.Infrastructure.Services
{
    /// <summary>
    /// The icon displayed on the Message Box. 
    /// </summary>
    public enum DialogImage
    {
        /// <summary>
        /// No symbol is displayed.
        /// </summary>
        None = 0,

        /// <summary>
        /// Displays a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Error = 16,

        /// <summary>
        /// Displays a symbol that is the same as Error.
        /// </summary>
        Hand = 16,

        /// <summary>
        /// Displays a symbol that is the same as Error.
        /// </summary>
        Stop = 16,

        /// <summary>
        /// Displays a symbol consisting of a question mark in a circle.
        /// </summary>
        Question = 32,

        /// <summary>
        /// Displays a symbol consisting of an exclamation point in a triangle with a yellow background.
        /// </summary>
        Exclamation = 48,

        /// <summary>
        /// Displays a symbol that is the same as Exclamation.
        /// </summary>
        Warning = 48,

        /// <summary>
        /// Displays a symbol consisting of a lowercase letter i in a circle.
        /// </summary>
        Information = 64,

        /// <summary>
        /// Displays a symbol that is the same as Information.
        /// </summary>
        Asterisk = 64
    }
}
