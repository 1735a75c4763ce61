/*
 * Defines the abstract contract for a handler and a factory that picks a concrete handler for a
 * product. Create compares the product against ProfileRegistry profiles in a fixed order and
 * builds a StandardChannel, DeviceConfigurator or LegacyChannel. It passes product, description,
 * option and enabled straight through and adds component objects chosen per profile, with a
 * version test choosing between two component sets for some profiles. Subclasses supply command
 * execution, options, limits and transfer settings, while the options dialog members have
 * do-nothing defaults.
 */
using System;
using System.Windows.Forms;

public abstract class HandlerFactory {

    public abstract void Execute(Command command);

    public abstract OptionsBase GetCallOptions();

    public abstract LimitsBase GetDeviceLimits();

    public abstract Command GetCommand();

    public abstract void SetCommand(Command command);

    public abstract TransferSettings GetTransferSettings();

    /// <summary>
    /// Returns null when product or description is null, and also when nothing in the chain
    /// matches, so callers must check the result. Tests run top to bottom and the first hit wins,
    /// so a profile tested directly here never reaches the Parent branches further down.
    /// </summary>
    internal static HandlerFactory Create(Product product, ProductDescription description, FunctionOption option, bool enabled, Version version) {
        if (product != null && description != null) {
            HandlerFactory handler = null;
            // Primary and dock share one handler shape: a NullSink as the first component and no
            // second one.
            if (product == ProfileRegistry.GetPrimaryProfile() || product == ProfileRegistry.GetDockProfile()) {
                handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.NullSink(), null));
            } else if (product == ProfileRegistry.GetSensorProfile()) {
                handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.ModernSink(), new StandardChannel.DefaultSink()));
            } else if (product == ProfileRegistry.GetRootProfile()) {
                // Root gets a StandardChannel with both components null; products whose Parent is
                // root get the same shape further down.
                handler = (new StandardChannel(product, description, option, enabled, null, null));
            } else if (product == ProfileRegistry.GetSecondaryProfile()) {
                // Firmware version decides the reader/writer pair: 3.0 or later gives the modern sink
                // pair, otherwise the legacy reader with the basic writer.
                if (VersionChecks.IsVersion3OrLater(version)) {
                    // The newer path here uses ModernSink, whereas storage and scanner use
                    // ModernReader; every newer StandardChannel path pairs its first component
                    // with DefaultSink.
                    handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.ModernSink(), new StandardChannel.DefaultSink()));
                } else {
                    handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.LegacyReader(), new StandardChannel.BasicWriter()));
                }
            } else if (product == ProfileRegistry.GetStorageProfile() || product == ProfileRegistry.GetScannerProfile()) {
                // Storage and scanner share one 3.0 version test; on failure they fall back to
                // FallbackReader with BasicWriter.
                if (VersionChecks.IsVersion3OrLater(version)) {
                    handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.ModernReader(), new StandardChannel.DefaultSink()));
                } else {
                    handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.FallbackReader(), new StandardChannel.BasicWriter()));
                }
            } else if (product == ProfileRegistry.GetNetworkProfile()) {
                handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.ArchiveSink(), new StandardChannel.DefaultSink()));
            } else if (product == ProfileRegistry.GetInputProfile()) {
                handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.PlainSink(), new StandardChannel.DefaultSink()));
            } else if (product == ProfileRegistry.GetAudioProfile()) {
                // Audio is the only StandardChannel branch without a version test that pairs its
                // first component with BasicWriter instead of DefaultSink.
                handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.ArchiveWriter(), new StandardChannel.BasicWriter()));
            } else if (product == ProfileRegistry.GetVideoProfile()) {
                handler = (new StandardChannel(product, description, option, enabled, new StandardChannel.FramedSink(), new StandardChannel.DefaultSink()));
            } else if (product == ProfileRegistry.GetCardReaderProfile() || product.GetModelCode().Equals(ProfileRegistry.GetCardReaderProfile().GetModelCode())) {
                // DeviceConfigurator takes a third component, which is null here and in most
                // branches; only display, speaker, headset and debug pass a non-null one.
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.SpecialTableSet(), new DeviceConfigurator.ByteLimits(), null));
            } else if (product == ProfileRegistry.GetKeyboardProfile() || product.GetModelCode().Equals(ProfileRegistry.GetKeyboardProfile().GetModelCode())) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableHostE(), new DeviceConfigurator.ByteLimits(), null));
            } else if (product == ProfileRegistry.GetBridgeProfile()) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableSetHost(), new DeviceConfigurator.StreamWriter(), null));
            } else if (product == ProfileRegistry.GetCameraProfile()) {
                // Camera tests for 4.0, not 3.0, to choose between the C-series table and writer and
                // the base table with StreamWriter.
                if (VersionChecks.IsVersion4OrLater(version)) {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableHostC(), new DeviceConfigurator.WriterC(), null));
                } else {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableHostBase(), new DeviceConfigurator.StreamWriter(), null));
                }
            } else if (product == ProfileRegistry.GetDisplayProfile()) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableHostBase(), new DeviceConfigurator.ChannelLimitsD(), new DeviceConfigurator.MediumLimits()));
            } else if (product == ProfileRegistry.GetSpeakerProfile()) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableHostBase(), new DeviceConfigurator.ChannelLimitsB(), new DeviceConfigurator.SmallLimits()));
            } else if (product == ProfileRegistry.GetMonitorProfile()) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.CachedAccessorHost(), new DeviceConfigurator.StreamWriter(), null));
            } else if (product == ProfileRegistry.GetHeadsetProfile()) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableHostD(), new DeviceConfigurator.ChannelLimitsC(), new DeviceConfigurator.ShortLimits()));
            } else if (product == ProfileRegistry.GetDebugProfile()) {
                handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableSetHostB(), new DeviceConfigurator.ChannelLimits(), new DeviceConfigurator.ExtendedLimits()));
            } else if (product == ProfileRegistry.GetPrinterProfile()) {
                // Printer gets a LegacyChannel with both components null, the LegacyChannel
                // counterpart of the root shape.
                handler = (new LegacyChannel(product, description, option, enabled, null, null));
            } else if (product == ProfileRegistry.GetControllerProfile()) {
                // Controller and serial both use SinkB on the newer path and SinkD on the older
                // one; only the first component differs between the two profiles.
                if (VersionChecks.IsVersion3OrLater(version)) {
                    handler = (new LegacyChannel(product, description, option, enabled, new LegacyChannel.SinkA(), new LegacyChannel.SinkB()));
                } else {
                    handler = (new LegacyChannel(product, description, option, enabled, new LegacyChannel.SinkC(), new LegacyChannel.SinkD()));
                }
            } else if (product == ProfileRegistry.GetSerialProfile()) {
                if (VersionChecks.IsVersion3OrLater(version)) {
                    handler = (new LegacyChannel(product, description, option, enabled, new LegacyChannel.SinkE(), new LegacyChannel.SinkB()));
                } else {
                    handler = (new LegacyChannel(product, description, option, enabled, new LegacyChannel.SinkF(), new LegacyChannel.SinkD()));
                }
            } else if (product == ProfileRegistry.GetHubProfile()) {
                // Hub tests for 2.0 to choose between TableSet with StreamWriter and CallOptions with
                // BaseLimits.
                if (VersionChecks.IsVersion2OrLater(version)) {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.TableSet(), new DeviceConfigurator.StreamWriter(), null));
                } else {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.CallOptions(), new DeviceConfigurator.BaseLimits(), null));
                }
            } else if (product.Parent == ProfileRegistry.GetRootProfile()) {
                handler = (new StandardChannel(product, description, option, enabled, null, null));
            } else if (product.Parent == ProfileRegistry.GetHubProfile()) {
                // Among hub children, mouse and gamepad share SingleByteLimits and differ only in
                // their table component, and any other child gets CatalogBase with ByteLimits.
                if (product == ProfileRegistry.GetMouseProfile()) {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.DefaultTableSet(), new DeviceConfigurator.SingleByteLimits(), null));
                } else if (product == ProfileRegistry.GetGamepadProfile()) {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.SpecialTableHost(), new DeviceConfigurator.SingleByteLimits(), null));
                } else {
                    handler = (new DeviceConfigurator(product, description, option, enabled, new DeviceConfigurator.CatalogBase(), new DeviceConfigurator.ByteLimits(), null));
                }
            } else {
                // No profile or parent matched, so the factory hands back null.
                handler = null;
            }
            return handler;
        }
        return null;
    }

    /// <summary>
    /// By default a handler reports that it has no options.
    /// </summary>
    public virtual bool HasOptions() => false;

    /// <summary>
    /// The default ignores owner, shows no window and reports Cancel, so a caller treats it as a
    /// dismissed dialog.
    /// </summary>
    public virtual DialogResult ShowOptions(IWin32Window owner) => DialogResult.Cancel;
}
