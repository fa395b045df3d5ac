#nullable disable

namespace MELVIFEN
{
    /// <summary>
    /// Static environment namespace that provides centralized access to core application services.
    /// Serves as a service locator pattern implementation for global dependency resolution,
    /// eliminating the need for constructor injection throughout the application.
    /// </summary>
    /// <remarks>
    /// Usage: Env.DataService instead of passing DataService as a constructor parameter.
    /// - Simplifies class constructors by removing service dependencies
    /// - Provides consistent access to core services across the entire application
    /// - Enables testability through replaceable service implementations
    /// - Singleton pattern ensures all classes use the same service instances
    /// <br/><br/>
    /// Thread Safety: Properties are read-mostly after initialization.
    /// Service implementations should handle their own thread safety.
    /// Service initialization should occur during application startup.
    /// </remarks>
    public static class Env
    {
        /// <summary>
        /// Gets or sets the central data service instance for the application.
        /// Provides access to database operations, managers, loaders, and data access methods.
        /// Must be properly configured with target environment and user settings before use.
        /// </summary>
        /// <remarks>
        /// Default initialization creates a None datasource instance that must be replaced
        /// with a properly configured data source based on application requirements.
        /// Service should be initialized during app startup.
        /// </remarks>
        public static DataService DataService { get; set; } = new(eDataSource.None, false, true);

        /// <summary>
        /// Gets or sets the user application configuration settings.
        /// Contains persistent user preferences for the application including connection settings,
        /// UI preferences, default values, and environment-specific configurations.
        /// </summary>
        /// <remarks>
        /// Should be populated during application startup from persistent storage.
        /// Changes to settings should be persisted appropriately.
        /// </remarks>
        public static UserSettings UserSettings { get; set; } = UserSettings.Load();

        /// <summary>
        /// Gets or sets the implementation of the GUI interface (IGUI).
        /// Provides standardized access to dialog controls, message boxes, progress indicators,
        /// and other user interaction elements across the application.
        /// </summary>
        /// <remarks>
        /// Must be set to a concrete implementation before using any GUI-related functionality.
        /// Should be configured during application startup before creating main windows
        /// or using classes that require GUI elements.
        /// </remarks>
        public static IGUI GUI { get; set; } = null!;

        /// <summary>
        /// Gets the default root data folder path for the MELVIFEN application.
        /// Provides the standard base directory where application data files are stored
        /// unless overridden for specific scenarios.
        /// </summary>
        /// <remarks>
        /// Read-only property defaults to "C:\MELVIFEN". Should be used as the
        /// fallback value when no custom root folder is specified.
        /// </remarks>
        public static string Root { get; } = @"C:\MELVIFEN";
    }
}
