/*
 * Holds a fixed set of Product configurations as static fields and answers lookups and pairing
 * questions about them. Each field is built once, during type initialization, from resource
 * strings, description and option lists, and a fresh USB device-info object. The profiles array
 * then collects sixteen of those fields in a set order. Callers pass model-code strings:
 * FindProfileByCode matches a code's base part to a registered profile, ResolveVariant and
 * DescribeVariant read its trailing option part, and the HasFlag methods test bits of single
 * characters at fixed positions. CanPairProfiles combines group tests that compare Products
 * against the same shared fields through their getters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


/// <summary>
/// 設定情報を扱うクラス
/// </summary>
public static class ProfileRegistry
{
    /// <summary>
    /// Static initializers run top to bottom, so any field passed as the boot-code selection
    /// argument must be declared above the field that uses it. rootProfile is passed that way by
    /// modem, dock and sensor; declared below them, it would still be null when passed. Root,
    /// primary and secondary share one NAME resource id and form the set AreInRootGroup tests. Root
    /// differs from primary in COMPANY, its empty icon path, PacketLimit.Default and a true final
    /// flag.
    /// </summary>
    private static Product rootProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2840819),      //!< NAME
        ResourceStrings.Get(2840807),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        true                 //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// One of four profiles using PacketLimit.Restricted; the others are bridge, card reader and
    /// dock. Its icon-path argument is the same resource id as its NAME.
    /// </summary>
    private static Product primaryProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2840819),      //!< NAME
        ResourceStrings.Get(2840845),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2840819),      //!< ICONパス
        PacketLimit.Restricted,            //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Unlike root and primary, it lists only Option10 and Option08 as supported options. It also
    /// turns on BootCode support, block processing and VID/PID change. Controller and sensor use
    /// the same two-entry option list.
    /// </summary>
    private static Product secondaryProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2840819),      //!< NAME
        ResourceStrings.Get(2840894),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option10,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2840819),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        true                 //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Audio is not placed in the profiles array, so FindProfileByCode and both sorted lists never
    /// return it. It is reached through GetAudioProfile and AreInAudioVideoGroup. Its NAME resource
    /// id is the one videoProfile passes as its icon path.
    /// </summary>
    private static Product audioProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2840879),      //!< NAME
        ResourceStrings.Get(2840913),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Also outside the profiles array. Besides the shared-model-code rule in CanPairProfiles, it
    /// pairs only with itself or audio, through AreInAudioVideoGroup.
    /// </summary>
    private static Product videoProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2840898),      //!< NAME
        ResourceStrings.Get(2840939),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2840879),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Serial is registered but belongs to no named group in CanPairProfiles, so it pairs only
    /// through an equal model code; storage, network, input and scanner are in the same position.
    /// </summary>
    private static Product serialProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2840932),      //!< NAME
        ResourceStrings.Get(2840968),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        true                 //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Passes the same arguments as serial apart from the NAME and COMPANY resource ids.
    /// </summary>
    private static Product storageProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2841017),      //!< NAME
        ResourceStrings.Get(2841005),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        true                 //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Same argument pattern as storage except that the final flag is false; inputProfile repeats
    /// this pattern with its own NAME and COMPANY.
    /// </summary>
    private static Product networkProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2841054),      //!< NAME
        ResourceStrings.Get(2841026),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Last entry in the profiles array, so FindProfileByCode checks it after every other
    /// registered profile.
    /// </summary>
    private static Product inputProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2841075),      //!< NAME
        ResourceStrings.Get(2841063),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Printer and controller share a NAME resource id and a four-entry description list that omits
    /// GetDescription3. AreInPrinterGroup lets them pair with each other.
    /// </summary>
    private static Product printerProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842128),      //!< NAME
        ResourceStrings.Get(2842116),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Keeps printer's NAME but uses the Option10/Option08 list and turns on BootCode support,
    /// block processing and VID/PID change.
    /// </summary>
    private static Product controllerProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842128),      //!< NAME
        ResourceStrings.Get(2842165),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option10,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// hubProfile is passed as the boot-code selection argument by tuner, card reader, keyboard,
    /// mouse and gamepad, so it must stay declared above all of them. It is the first profile to
    /// use the Option11–Option14 list and a true value for the unlabelled flag after PacketLimit.
    /// In CanPairProfiles the hub counts as hub-compatible only when the caller's bool for its side
    /// is true.
    /// </summary>
    private static Product hubProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842150),      //!< NAME
        ResourceStrings.Get(2842198),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Tuner, card reader and keyboard share a NAME id, a three-entry description list starting
    /// with GetDescription2, and the Option01/15/03/16/17 list, and AreInTunerGroup lets them pair.
    /// None of the three is in the profiles array. All three pass hubProfile for boot-code
    /// selection and turn boot-code upload off.
    /// </summary>
    private static Product tunerProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842183),      //!< NAME
        ResourceStrings.Get(2842225),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription2(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option15,
            OptionLists.Option03,
            OptionLists.Option16,
            OptionLists.Option17,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        false,               //!< BootCode対応
        hubProfile,          //!< BootCode選択UI
        false,               //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Shares hub's NAME and option list but uses PacketLimit.Restricted and a non-empty icon path
    /// equal to that NAME id. In IsHubCompatible, bridge and camera qualify whatever the caller's
    /// bool flags say.
    /// </summary>
    private static Product bridgeProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842150),      //!< NAME
        ResourceStrings.Get(2842210),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2842150),      //!< ICONパス
        PacketLimit.Restricted,            //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Differs from bridge only in COMPANY, PacketLimit.Default and a true VID/PID change flag.
    /// </summary>
    private static Product cameraProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842150),      //!< NAME
        ResourceStrings.Get(2842259),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2842150),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Debug, display, speaker, monitor and headset reuse the hub-style option list, but none is in
    /// the profiles array and none appears in a group check. They reach only callers that use their
    /// getters, or the equal-model-code rule.
    /// </summary>
    private static Product debugProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842252),      //!< NAME
        ResourceStrings.Get(2842301),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Display and speaker pass identical arguments apart from their NAME and COMPANY ids.
    /// </summary>
    private static Product displayProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842286),      //!< NAME
        ResourceStrings.Get(2842333),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    private static Product speakerProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842318),      //!< NAME
        ResourceStrings.Get(2842355),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Matches debug's settings, with both block processing and VID/PID change true, under its own
    /// NAME and COMPANY ids.
    /// </summary>
    private static Product monitorProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842348),      //!< NAME
        ResourceStrings.Get(2842399),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Uses hub's NAME id as its icon path while its own NAME id differs; its flags match camera's.
    /// </summary>
    private static Product headsetProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842376),      //!< NAME
        ResourceStrings.Get(2842417),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2842150),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Card reader turns block processing off and uses PacketLimit.Restricted; its icon path
    /// repeats its NAME id.
    /// </summary>
    private static Product cardReaderProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842183),      //!< NAME
        ResourceStrings.Get(2842402),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription2(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option15,
            OptionLists.Option03,
            OptionLists.Option16,
            OptionLists.Option17,
        },
        ResourceStrings.Get(2842183),      //!< ICONパス
        PacketLimit.Restricted,            //!< パケット制限
        true,
        false,               //!< BootCode対応
        hubProfile,          //!< BootCode選択UI
        false,               //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Differs from card reader in COMPANY, PacketLimit.Default and a true VID/PID change flag.
    /// </summary>
    private static Product keyboardProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842183),      //!< NAME
        ResourceStrings.Get(2842451),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription2(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option15,
            OptionLists.Option03,
            OptionLists.Option16,
            OptionLists.Option17,
        },
        ResourceStrings.Get(2842183),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        false,               //!< BootCode対応
        hubProfile,          //!< BootCode選択UI
        false,               //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Modem, dock and sensor share a NAME id and pass rootProfile for boot-code selection, which
    /// is why rootProfile is declared first. AreInModemGroup covers these three.
    /// </summary>
    private static Product modemProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842444),      //!< NAME
        ResourceStrings.Get(2842480),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        rootProfile,         //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Differs from modem in COMPANY, a non-empty icon path equal to its NAME id, and
    /// PacketLimit.Restricted.
    /// </summary>
    private static Product dockProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842444),      //!< NAME
        ResourceStrings.Get(2842465),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2842444),      //!< ICONパス
        PacketLimit.Restricted,            //!< パケット制限
        false,
        false,               //!< BootCode対応
        rootProfile,         //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Uses the Option10/Option08 list. Unlike modem and dock, it turns on BootCode support and all
    /// four flags after the selection argument.
    /// </summary>
    private static Product sensorProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842444),      //!< NAME
        ResourceStrings.Get(2842514),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option10,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2842444),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        true,                //!< BootCode対応
        rootProfile,         //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        true                 //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Same argument pattern as serial and storage; it belongs to no pairing group.
    /// </summary>
    private static Product scannerProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842499),      //!< NAME
        ResourceStrings.Get(2842551),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription4(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option01,
            OptionLists.Option02,
            OptionLists.Option03,
            OptionLists.Option04,
            OptionLists.Option05,
            OptionLists.Option06,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        false,
        false,               //!< BootCode対応
        null,                //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        true                 //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Mouse and gamepad share a NAME id and a four-entry description list without GetDescription4.
    /// Both pass hubProfile for boot-code selection and pair through AreInMouseGamepadGroup;
    /// neither is in the profiles array.
    /// </summary>
    private static Product mouseProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842528),      //!< NAME
        ResourceStrings.Get(2842579),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        string.Empty,        //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        hubProfile,          //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        true,                //!< ブートコードブロック加工必要
        false,               //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Differs from mouse in COMPANY, an icon path equal to its NAME id, block processing turned
    /// off and VID/PID change turned on.
    /// </summary>
    private static Product gamepadProfile = new Product(
        CreateUsbDeviceInfo(),
        ResourceStrings.Get(2842528),      //!< NAME
        ResourceStrings.Get(2842572),      //!< COMPANY
        ResourceStrings.Get(2840848),      //!< VERSION
        new ProductDescription[]           //!< 説明
        {
            DescriptionCatalog.GetDescription1(),
            DescriptionCatalog.GetDescription3(),
            DescriptionCatalog.GetDescription5(),
            DescriptionCatalog.GetDescription6(),
        },
        true,                //!< 通信形式
        new FunctionOption[] //!< 対応機種
        {
            OptionLists.Option11,
            OptionLists.Option12,
            OptionLists.Option13,
            OptionLists.Option14,
            OptionLists.Option08,
        },
        ResourceStrings.Get(2842528),      //!< ICONパス
        PacketLimit.Default, //!< パケット制限
        true,
        true,                //!< BootCode対応
        hubProfile,          //!< BootCode選択UI
        true,                //!< ブートコード加工アプロード可能
        false,               //!< ブートコードブロック加工必要
        true,                //!< デバイスFW VID/PID変更
        false                //!< 条件付き対応為条件判定表示
    );
    /// <summary>
    /// Declared after every profile field because static initializers run in declaration order;
    /// placed earlier, BuildCoreProfiles would collect nulls. Its element order is the search order
    /// of FindProfileByCode and the order the sorted lists start from before sorting.
    /// </summary>
    private static Product[] profiles = BuildCoreProfiles();        //!< ModelList

    /// <summary>
    /// Builds a new array on each call, ordered by ProductComparer. Clone copies only references,
    /// so the returned array holds the same Product instances the registry uses.
    /// </summary>
    public static Product[] SortedProfiles()
    {
        // The sort runs on a copy, so the registry order that FindProfileByCode looks up in stays
        // as it was.
        Product[] sortedProfiles = (Product[])profiles.Clone();
        // Array.Sort is not a stable sort, so profiles the comparer ranks as equal may come out in
        // either order.
        Array.Sort(sortedProfiles, new ProductComparer());
        return sortedProfiles;
    }
    /// <summary>
    /// Keeps only the registered profiles whose IsActive is true, then sorts them. If none is
    /// active it returns an empty array, not null. Profiles outside the profiles array are never
    /// included, whatever their IsActive returns.
    /// </summary>
    public static Product[] GetSortedActiveProfiles()
    {
        List<Product> activeList = new List<Product>();
        // Walks the registry order, so the list before sorting follows BuildCoreProfiles.
        foreach (Product item in profiles)
        {
            if (item.IsActive())
            {
                activeList.Add(item);
            }
        }
        Product[] activeProfiles = activeList.ToArray();
        // Sorting runs on an array this method owns, so the registry array is not reordered.
        Array.Sort(activeProfiles, new ProductComparer());
        return activeProfiles;
    }
    /// <summary>
    /// Each getter returns the one shared instance created at type initialization; the group checks
    /// below compare arguments against these same instances through the getters.
    /// </summary>
    public static Product GetRootProfile()
    {
        return rootProfile;
    }
    public static Product GetPrimaryProfile()
    {
        return primaryProfile;
    }
    public static Product GetSecondaryProfile()
    {
        return secondaryProfile;
    }
    public static Product GetAudioProfile()
    {
        return audioProfile;
    }
    public static Product GetVideoProfile()
    {
        return videoProfile;
    }
    public static Product GetStorageProfile()
    {
        return storageProfile;
    }
    public static Product GetNetworkProfile()
    {
        return networkProfile;
    }
    public static Product GetInputProfile()
    {
        return inputProfile;
    }
    public static Product GetPrinterProfile()
    {
        return printerProfile;
    }
    public static Product GetControllerProfile()
    {
        return controllerProfile;
    }
    public static Product GetSerialProfile()
    {
        return serialProfile;
    }
    /// <summary>
    /// IsHubCompatible and the early test in CanPairProfiles both compare against this instance.
    /// </summary>
    public static Product GetHubProfile()
    {
        return hubProfile;
    }
    public static Product GetBridgeProfile()
    {
        return bridgeProfile;
    }
    public static Product GetCameraProfile()
    {
        return cameraProfile;
    }
    public static Product GetDisplayProfile()
    {
        return displayProfile;
    }
    public static Product GetSpeakerProfile()
    {
        return speakerProfile;
    }
    public static Product GetMonitorProfile()
    {
        return monitorProfile;
    }
    public static Product GetHeadsetProfile()
    {
        return headsetProfile;
    }
    public static Product GetDebugProfile()
    {
        return debugProfile;
    }
    public static Product GetTunerProfile()
    {
        return tunerProfile;
    }
    public static Product GetCardReaderProfile()
    {
        return cardReaderProfile;
    }
    public static Product GetKeyboardProfile()
    {
        return keyboardProfile;
    }
    public static Product GetModemProfile()
    {
        return modemProfile;
    }
    public static Product GetDockProfile()
    {
        return dockProfile;
    }
    public static Product GetSensorProfile()
    {
        return sensorProfile;
    }
    public static Product GetScannerProfile()
    {
        return scannerProfile;
    }
    public static Product GetMouseProfile()
    {
        return mouseProfile;
    }
    public static Product GetGamepadProfile()
    {
        return gamepadProfile;
    }
    /// <summary>
    /// Called once per profile field, so each profile gets its own DeviceInfo object, though all
    /// are filled from the same three resource entries. new Guid throws FormatException when a
    /// string is not in a GUID format. Raised inside a static field initializer, that surfaces as a
    /// TypeInitializationException on first use of ProfileRegistry. Being public, it also hands a
    /// new object to every outside caller.
    /// </summary>
    public static BFDX.IO.USB.DeviceInfo CreateUsbDeviceInfo()
    {
        return new BFDX.IO.USB.DeviceInfo()
        {
            ClassGuid = new Guid(ResourceStrings.Get(2842621)),
            InterfaceClassGuid = new Guid(ResourceStrings.Get(2841608)),
            DeviceID = ResourceStrings.Get(2841691)
        };
    }
    /// <summary>
    /// Lists sixteen of the twenty-eight profile fields. Audio, video, debug, display, speaker,
    /// monitor, headset, tuner, card reader, keyboard, mouse and gamepad are left out. Because it
    /// reads the fields directly, it depends on running after their initializers, and each call
    /// builds a new array.
    /// </summary>
    internal static Product[] BuildCoreProfiles()
    {
        List<Product> ListModel = new List<Product>();
        ListModel.AddRange(new Product[]
        {
            rootProfile,
            primaryProfile,
            secondaryProfile,
            printerProfile,
            controllerProfile,
            serialProfile,
            storageProfile,
            hubProfile,
            bridgeProfile,
            cameraProfile,
            modemProfile,
            dockProfile,
            sensorProfile,
            scannerProfile,
            networkProfile,
            inputProfile,
        });

        Product[] ModelList = ListModel.ToArray();
        return ModelList;
    }
    /// <summary>
    /// Returns the first registered profile whose model code matches, or null. For a profile with
    /// function options, only the part before the trailing AppConstants.OptionCodeLength characters
    /// is compared, so a code with any option suffix still finds that profile; a profile without
    /// options needs the whole code to match. For example, with an option length of 2, "AB1203"
    /// gives base "AB12" and matches an option-bearing profile whose model code is "AB1299".
    /// </summary>
    internal static Product FindProfileByCode(string code)
    {
        // A null code throws NullReferenceException, and a code shorter than
        // AppConstants.OptionCodeLength makes Substring throw ArgumentOutOfRangeException. This
        // happens before any profile is looked at, even when the matching profile would compare
        // the whole code.
        string baseCode = code.Substring(0, code.Length - AppConstants.OptionCodeLength);
        // The search walks the array in its registry order and returns the first match.
        foreach (var item in profiles)
        {
            if (item.HasFunctionOptions())
            {
                // The stored model code is trimmed the same way, so it too must be at least
                // OptionCodeLength long.
                string itemBaseCode = item.GetModelCode().Substring(0, item.GetModelCode().Length - AppConstants.OptionCodeLength);
                if (baseCode == itemBaseCode)
                {
                    return item;
                }
            }
            else
            {
                // The C# string == operator compares ordinally and is case-sensitive, so codes
                // differing only in letter case do not match.
                if (code == item.GetModelCode())
                {
                    return item;
                }
            }
        }
        // Also reached for codes that belong only to profiles left out of the profiles array.
        return null;
    }
    /// <summary>
    /// Has the same preconditions as FindProfileByCode and does not catch its exceptions.
    /// </summary>
    internal static bool HasProfile(string code)
    {
        Product profile = FindProfileByCode(code);
        if (profile != null)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Decides whether two profiles may be paired and returns the decision in a CheckResult with a
    /// code number. When first is the hub and both share a model code, mismatched hub flags are
    /// rejected at once, with a different code number. Otherwise the result is true if any group
    /// test or plain model-code equality holds. Example: with both arguments the hub and both flags
    /// false, the early test passes because the flags agree. IsHubCompatible then fails because the
    /// hub needs its flag set, but the equal model codes make the result true.
    /// </summary>
    internal static CheckResult CanPairProfiles(Product first, Product second, bool secondIsHub, bool firstIsHub)
    {
        // Only first is tested against the hub; second enters only through the model-code
        // comparison, so any product sharing the hub's model code reaches the flag test.
        if (first.Equals(GetHubProfile()) && first.GetModelCode() == second.GetModelCode())
        {
            if (firstIsHub != secondIsHub)
            {
                return new CheckResult(false, 5697);
            }
        }
        // The tests run left to right and stop at the first true one. The final comparison lets a
        // profile pair with any other of the same model code, including profiles in no group.
        bool flag = AreInTunerGroup(first, second) || IsHubCompatible(first, second, secondIsHub, firstIsHub) || AreInPrinterGroup(first, second) || AreInRootGroup(first, second) || AreInModemGroup(first, second) || AreInMouseGamepadGroup(first, second) || AreInAudioVideoGroup(first, second) || first.GetModelCode() == second.GetModelCode();
        return new CheckResult(flag, 5668);
    }
    /// <summary>
    /// True when each argument is one of tuner, card reader or keyboard, including the same one on
    /// both sides; swapping the arguments gives the same answer.
    /// </summary>
    internal static bool AreInTunerGroup(Product first, Product second)
    {
        return ((second.Equals(GetTunerProfile()) || second.Equals(GetCardReaderProfile())) || second.Equals(GetKeyboardProfile())) && ((first.Equals(GetTunerProfile()) || first.Equals(GetCardReaderProfile())) || first.Equals(GetKeyboardProfile()));
    }
    /// <summary>
    /// Bridge and camera count on either side unconditionally, but the hub counts only when the
    /// flag for its own side is set: secondIsHub for second, firstIsHub for first. The bools come
    /// second-then-first, the same order as in CanPairProfiles. Example: with first as bridge and
    /// second as hub, the result is false when secondIsHub is false and true when it is true.
    /// </summary>
    internal static bool IsHubCompatible(Product first, Product second, bool secondIsHub, bool firstIsHub)
    {
        return (second.Equals(GetHubProfile()) && secondIsHub || second.Equals(GetBridgeProfile()) || second.Equals(GetCameraProfile())) && (first.Equals(GetHubProfile()) && firstIsHub || first.Equals(GetBridgeProfile()) || first.Equals(GetCameraProfile()));
    }
    /// <summary>
    /// True when each side is printer or controller, in either position or both the same.
    /// </summary>
    internal static bool AreInPrinterGroup(Product first, Product second)
    {
        return (second.Equals(GetPrinterProfile()) || second.Equals(GetControllerProfile())) && (first.Equals(GetPrinterProfile()) || first.Equals(GetControllerProfile()));
    }
    /// <summary>
    /// True when each side is one of root, primary or secondary, the three profiles that share a
    /// NAME id.
    /// </summary>
    internal static bool AreInRootGroup(Product first, Product second)
    {
        return ((second.Equals(GetRootProfile()) || second.Equals(GetPrimaryProfile())) || second.Equals(GetSecondaryProfile())) && ((first.Equals(GetRootProfile()) || first.Equals(GetPrimaryProfile())) || first.Equals(GetSecondaryProfile()));
    }
    internal static bool AreInModemGroup(Product first, Product second)
    {
        // Modem, dock and sensor form one group.
        return ((second.Equals(GetModemProfile()) || second.Equals(GetDockProfile())) || second.Equals(GetSensorProfile())) && ((first.Equals(GetModemProfile()) || first.Equals(GetDockProfile())) || first.Equals(GetSensorProfile()));
    }
    /// <summary>
    /// Tests first before second, the reverse of the helpers above. Both sides use the same
    /// two-member set, so the outcome is the same either way.
    /// </summary>
    internal static bool AreInMouseGamepadGroup(Product first, Product second)
    {
        return (first.Equals(GetMouseProfile()) || first.Equals(GetGamepadProfile())) && (second.Equals(GetMouseProfile()) || second.Equals(GetGamepadProfile()));
    }
    internal static bool AreInAudioVideoGroup(Product first, Product second)
    {
        // Audio and video form one group.
        return (first.Equals(GetAudioProfile()) || first.Equals(GetVideoProfile())) && (second.Equals(GetAudioProfile()) || second.Equals(GetVideoProfile()));
    }
    /// <summary>
    /// Maps the last AppConstants.OptionCodeLength characters of a code to one of Option01 to
    /// Option17. An unknown suffix is wrapped in a new CustomFunctionOption, so the method never
    /// returns null. Option07 and Option09 are recognized here although no profile in this class
    /// lists them. A code shorter than the option length makes Substring throw.
    /// </summary>
    internal static FunctionOption ResolveVariant(string code)
    {
        // Substring(Length - n, n) takes exactly the last n characters; with n of 2, "AB1203"
        // yields "03".
        string str = code.Substring(code.Length - AppConstants.OptionCodeLength, AppConstants.OptionCodeLength);
        // The checks run in order and the first match wins, so if two options share a code, the
        // lower-numbered one is returned.
        if (str == OptionLists.Option01.Code)
        {
            return OptionLists.Option01;
        }
        if (str == OptionLists.Option02.Code)
        {
            return OptionLists.Option02;
        }
        if (str == OptionLists.Option03.Code)
        {
            return OptionLists.Option03;
        }
        if (str == OptionLists.Option04.Code)
        {
            return OptionLists.Option04;
        }
        if (str == OptionLists.Option05.Code)
        {
            return OptionLists.Option05;
        }
        if (str == OptionLists.Option06.Code)
        {
            return OptionLists.Option06;
        }
        if (str == OptionLists.Option07.Code)
        {
            return OptionLists.Option07;
        }
        if (str == OptionLists.Option08.Code)
        {
            return OptionLists.Option08;
        }
        if (str == OptionLists.Option09.Code)
        {
            return OptionLists.Option09;
        }
        if (str == OptionLists.Option10.Code)
        {
            return OptionLists.Option10;
        }
        if (str == OptionLists.Option11.Code)
        {
            return OptionLists.Option11;
        }
        if (str == OptionLists.Option12.Code)
        {
            return OptionLists.Option12;
        }
        if (str == OptionLists.Option13.Code)
        {
            return OptionLists.Option13;
        }
        if (str == OptionLists.Option14.Code)
        {
            return OptionLists.Option14;
        }
        if (str == OptionLists.Option15.Code)
        {
            return OptionLists.Option15;
        }
        if (str == OptionLists.Option16.Code)
        {
            return OptionLists.Option16;
        }
        if (str == OptionLists.Option17.Code)
        {
            return OptionLists.Option17;
        }
        // Each call creates a new object, so two equal unknown suffixes still give distinct
        // instances.
        return CreateCustomOption(str);
    }
    /// <summary>
    /// Encoding.ASCII turns each non-ASCII character into the byte for '?' (63), so different
    /// non-ASCII suffixes can produce identical bytes.
    /// </summary>
    private static FunctionOption CreateCustomOption(string optionCode)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(optionCode);
        return new CustomFunctionOption(bytes);
    }
    /// <summary>
    /// Reads the character at index 7 as a number by subtracting 48, the ASCII code of '0', and
    /// tests bit 0. For '5' (53) the value is 5, binary 101, so bit 0 is set. A code under eight
    /// characters throws IndexOutOfRangeException. Non-digits are not rejected: 'A' (65) gives 17,
    /// which also has bit 0 set.
    /// </summary>
    internal static bool HasFlagBit0(string code)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);
        int flags = bytes[7] - 48;
        return (flags & 1) == 1;
    }
    /// <summary>
    /// Uses the same index-7 value as HasFlagBit0 and tests the 2 bit: '6' gives 6 (binary 110), so
    /// true, while '5' gives false.
    /// </summary>
    internal static bool HasFlagBit1(string code)
    {
        byte[] array = System.Text.Encoding.ASCII.GetBytes(code);
        int num = array[7] - 48;

        return (num & 2) == 2;
    }
    /// <summary>
    /// Tests the 8 bit of the index-7 value, which among decimal digits only '8' and '9' set. It
    /// sits before HasFlagBit2 but tests a higher bit.
    /// </summary>
    internal static bool HasFlagBit3(string code)
    {
        byte[] array = System.Text.Encoding.ASCII.GetBytes(code);
        int num = array[7] - 48;
        return (num & 8) == 8;
    }
    /// <summary>
    /// Tests the 4 bit of the index-7 value, which the digits '4' to '7' set.
    /// </summary>
    internal static bool HasFlagBit2(string code)
    {
        byte[] array = System.Text.Encoding.ASCII.GetBytes(code);
        int num = array[7] - 48;
        return (num & 4) == 4;
    }
    /// <summary>
    /// Reads index 6, the character just before the one the HasFlagBit methods read, and tests bit
    /// 0, so odd digits give true. A code under seven characters throws IndexOutOfRangeException.
    /// </summary>
    internal static bool HasSecondaryFlagBit0(string code)
    {
        byte[] array = System.Text.Encoding.ASCII.GetBytes(code);
        int num = array[6] - 48;

        return (num & 1) == 1;
    }
    /// <summary>
    /// Tests bit 1 of the index-6 value: '2', '3', '6' and '7' give true.
    /// </summary>
    internal static bool HasSecondaryFlagBit1(string code)
    {
        byte[] array = System.Text.Encoding.ASCII.GetBytes(code);
        int num = array[6] - 48;
        return (num & 2) == 2;
    }
    /// <summary>
    /// Turns the option part of a code into display text. It resolves the option, then compares the
    /// option's Code with predefined options in order to pick a ResourceText entry. Option05,
    /// Option10 to Option17 and custom suffixes fall through to the ResourceStrings default.
    /// Option08 and Option09 produce the same text.
    /// </summary>
    internal static string DescribeVariant(string code)
    {
        // Fetched on every call, even when a branch below replaces it.
        string result = ResourceStrings.Get(2841667);
        // Inherits ResolveVariant's need for a code at least OptionCodeLength long. Because
        // ResolveVariant never returns null, option.Code can be read without a null check.
        FunctionOption option = ProfileRegistry.ResolveVariant(code);
        // Matching is by Code string, not by instance, and follows the same order as
        // ResolveVariant, so if two options shared a code the earlier branch would win here too.
        if (option.Code == OptionLists.Option01.Code)
        {
            result = ResourceText.GetText(4613);
        }
        else if (option.Code == OptionLists.Option02.Code)
        {
            result = ResourceText.GetText(4614);
        }
        else if (option.Code == OptionLists.Option03.Code)
        {
            result = ResourceText.GetText(4615);
        }
        else if (option.Code == OptionLists.Option04.Code)
        {
            result = ResourceText.GetText(4619);
        }
        else if (option.Code == OptionLists.Option06.Code)
        {
            result = ResourceText.GetText(1328);
        }
        else if (option.Code == OptionLists.Option07.Code)
        {
            result = ResourceText.GetText(4623);
        }
        else if (option.Code == OptionLists.Option08.Code)
        {
            result = ResourceText.GetText(4618);
        }
        else if (option.Code == OptionLists.Option09.Code)
        {
            result = ResourceText.GetText(4618);
        }
        return result;
    }
}
