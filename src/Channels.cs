using System;

/// <summary>
/// The handler of the models that the standard channel serves. It holds its configuration the way
/// DeviceConfigurator does; only its option set and its transfer settings are its own.
/// </summary>
internal sealed class StandardChannel : DeviceConfigurator
{
    public StandardChannel(Product product, ProductDescription description, FunctionOption option, bool loadDefaults, CallOptions callOptions, BaseLimits transferSettings)
        : base(product, description, option, loadDefaults, callOptions, transferSettings)
    {
    }

    internal sealed class NullSink : CallOptions { }
    internal sealed class ModernSink : CallOptions { }
    internal sealed class LegacyReader : CallOptions { }
    internal sealed class ModernReader : CallOptions { }
    internal sealed class FallbackReader : CallOptions { }
    internal sealed class ArchiveSink : CallOptions { }
    internal sealed class PlainSink : CallOptions { }
    internal sealed class ArchiveWriter : CallOptions { }
    internal sealed class FramedSink : CallOptions { }
    internal sealed class DefaultSink : BaseLimits { }
    internal sealed class BasicWriter : BaseLimits { }
}

/// <summary>
/// The handler of the older models. It holds its configuration the way DeviceConfigurator does;
/// only its option set and its transfer settings are its own.
/// </summary>
internal sealed class LegacyChannel : DeviceConfigurator
{
    public LegacyChannel(Product product, ProductDescription description, FunctionOption option, bool loadDefaults, CallOptions callOptions, BaseLimits transferSettings)
        : base(product, description, option, loadDefaults, callOptions, transferSettings)
    {
    }

    internal sealed class SinkA : CallOptions { }
    internal sealed class SinkC : CallOptions { }
    internal sealed class SinkE : CallOptions { }
    internal sealed class SinkF : CallOptions { }
    internal sealed class SinkB : BaseLimits { }
    internal sealed class SinkD : BaseLimits { }
}

/// <summary>
/// Firmware version tests that choose a handler's parts. A missing version is an old one.
/// </summary>
internal static class VersionChecks
{
    public static bool IsVersion2OrLater(Version version)
    {
        return version != null && version >= new Version(2, 0);
    }

    public static bool IsVersion3OrLater(Version version)
    {
        return version != null && version >= new Version(3, 0);
    }

    public static bool IsVersion4OrLater(Version version)
    {
        return version != null && version >= new Version(4, 0);
    }
}
