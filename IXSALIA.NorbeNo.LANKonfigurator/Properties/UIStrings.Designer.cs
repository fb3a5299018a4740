namespace IXSALIA.NorbeNo.LANKonfigurator.Properties {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class UIStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UIStrings() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IXSALIA.NorbeNo.LANKonfigurator.Properties.UIStrings", typeof(UIStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Current Passphrase: ähnelt.
        /// </summary>
        public static string AesKeyDialogCurrentPassphrase {
            get {
                return ResourceManager.GetString("AesKeyDialogCurrentPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An optional AES passphrase...
        ///can be defined for increased system security. AES passphrase
        ///may contain latin  characters and numbers only (1 to 32 digits, no distinction
        ///between upper and lower case) ähnelt.
        /// </summary>
        public static string AesKeyDialogHint {
            get {
                return ResourceManager.GetString("AesKeyDialogHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New Passphrase: ähnelt.
        /// </summary>
        public static string AesKeyDialogNewPassphrase {
            get {
                return ResourceManager.GetString("AesKeyDialogNewPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (Retyped) New Passphrase: ähnelt.
        /// </summary>
        public static string AesKeyDialogNewPassphrase1 {
            get {
                return ResourceManager.GetString("AesKeyDialogNewPassphrase1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die This setting is not stored in the internal
        ///configuration memory. If you want to restore the default value you have
        ///to enter it by hand or check the box to activate the default value. Otherwise
        ///the communication to the device will fail.
        ///
        ///This setting is not stored in the internal configuration memory, thus you have
        ///to enter it manually or check the appropriate box to activate the default value. Otherwise
        ///communication with the device will fail.
        ///
        ///Diese Einstellung wird nicht im nicht flüchtigen Speicher gespeichert. Falls Sie die AES Passphrase auf Werkseinstellungen zurücksetzen wollen müssen Sie dies per Hand tun oder die Checkbox aktivieren. Ohne Durchführung dieses Schrittes ist eine Kommunikation mit der CCU ohne weitere Reset-Aktion nicht mehr möglich ähnelt.
        /// </summary>
        public static string AesKeyDialogNotice {
            get {
                return ResourceManager.GetString("AesKeyDialogNotice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AES settings ähnelt.
        /// </summary>
        public static string AesKeyDialogTitle {
            get {
                return ResourceManager.GetString("AesKeyDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AES passphrase may contain latin  characters and numbers only ähnelt.
        /// </summary>
        public static string AesKeyExpressionError {
            get {
                return ResourceManager.GetString("AesKeyExpressionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cancel ähnelt.
        /// </summary>
        public static string DialogCancel {
            get {
                return ResourceManager.GetString("DialogCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string DialogOk {
            get {
                return ResourceManager.GetString("DialogOk", resourceCulture);
            }
        }

        public static string InfoDialogVersion {
            get {
                return ResourceManager.GetString("InfoDialogVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auto IP (reduced communication settings) ähnelt.
        /// </summary>
        public static string IpDialogAutoIP {
            get {
                return ResourceManager.GetString("IpDialogAutoIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Default Gateway: ähnelt.
        /// </summary>
        public static string IpDialogDefaultGateway {
            get {
                return ResourceManager.GetString("IpDialogDefaultGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Default settings ähnelt.
        /// </summary>
        public static string IpDialogDefaultSettings {
            get {
                return ResourceManager.GetString("IpDialogDefaultSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatic DHCP ähnelt.
        /// </summary>
        public static string IpDialogDHCP {
            get {
                return ResourceManager.GetString("IpDialogDHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DNS name: ähnelt.
        /// </summary>
        public static string IpDialogDNSName {
            get {
                return ResourceManager.GetString("IpDialogDNSName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP settings ähnelt.
        /// </summary>
        public static string IpDialogHeader {
            get {
                return ResourceManager.GetString("IpDialogHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP address: ähnelt.
        /// </summary>
        public static string IpDialogIPAddress {
            get {
                return ResourceManager.GetString("IpDialogIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Network encryption protocol: ähnelt.
        /// </summary>
        public static string IpDialogNetworkEncryption {
            get {
                return ResourceManager.GetString("IpDialogNetworkEncryption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Primary DNS server: ähnelt.
        /// </summary>
        public static string IpDialogPrimaryDNSServer {
            get {
                return ResourceManager.GetString("IpDialogPrimaryDNSServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Secondary DNS server: ähnelt.
        /// </summary>
        public static string IpDialogSecondaryDNSServer {
            get {
                return ResourceManager.GetString("IpDialogSecondaryDNSServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Subnet mask: ähnelt.
        /// </summary>
        public static string IpDialogSubNetmask {
            get {
                return ResourceManager.GetString("IpDialogSubNetmask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP settings ähnelt.
        /// </summary>
        public static string IpDialogTitle {
            get {
                return ResourceManager.GetString("IpDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please enter the IP address ähnelt.
        /// </summary>
        public static string IpExpressionError {
            get {
                return ResourceManager.GetString("IpExpressionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Change Network Settings ähnelt.
        /// </summary>
        public static string MainWindowChangeNetworkSettings {
            get {
                return ResourceManager.GetString("MainWindowChangeNetworkSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Change Security Passphrase ähnelt.
        /// </summary>
        public static string MainWindowChangeSecurityPassphrase {
            get {
                return ResourceManager.GetString("MainWindowChangeSecurityPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DNS name ähnelt.
        /// </summary>
        public static string MainWindowDeviceDNSServer {
            get {
                return ResourceManager.GetString("MainWindowDeviceDNSServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Default Gateway ähnelt.
        /// </summary>
        public static string MainWindowDeviceGateway {
            get {
                return ResourceManager.GetString("MainWindowDeviceGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP Address ähnelt.
        /// </summary>
        public static string MainWindowDeviceIP {
            get {
                return ResourceManager.GetString("MainWindowDeviceIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Subnet Mask ähnelt.
        /// </summary>
        public static string MainWindowDeviceSubnet {
            get {
                return ResourceManager.GetString("MainWindowDeviceSubnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardware Type ähnelt.
        /// </summary>
        public static string MainWindowDeviceType {
            get {
                return ResourceManager.GetString("MainWindowDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmware Version ähnelt.
        /// </summary>
        public static string MainWindowDeviceVersion {
            get {
                return ResourceManager.GetString("MainWindowDeviceVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Factory Reset ähnelt.
        /// </summary>
        public static string MainWindowFactoryReset {
            get {
                return ResourceManager.GetString("MainWindowFactoryReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HelpDocuments\HM-CFG-LAN_Konfigurator_Help_DE.chm ähnelt.
        /// </summary>
        public static string MainWindowHelpDe {
            get {
                return ResourceManager.GetString("MainWindowHelpDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfe-Datei ähnelt.
        /// </summary>
        public static string MainWindowHelpDeTip {
            get {
                return ResourceManager.GetString("MainWindowHelpDeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HelpDocuments\HM-CFG-LAN_Konfigurator_Help_EN.chm ähnelt.
        /// </summary>
        public static string MainWindowHelpEn {
            get {
                return ResourceManager.GetString("MainWindowHelpEn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Help file ähnelt.
        /// </summary>
        public static string MainWindowHelpEnTip {
            get {
                return ResourceManager.GetString("MainWindowHelpEnTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial Number ähnelt.
        /// </summary>
        public static string MainWindowSerialnumber {
            get {
                return ResourceManager.GetString("MainWindowSerialnumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Show NorbeNo LAN-Configurator-Version ähnelt.
        /// </summary>
        public static string MainWindowShowInfo {
            get {
                return ResourceManager.GetString("MainWindowShowInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update Firmware File ähnelt.
        /// </summary>
        public static string MainWindowsUpdateFile {
            get {
                return ResourceManager.GetString("MainWindowsUpdateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update &amp; Download Devicelist ähnelt.
        /// </summary>
        public static string MainWindowUpdateDeviceList {
            get {
                return ResourceManager.GetString("MainWindowUpdateDeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update Firmware ähnelt.
        /// </summary>
        public static string MainWindowUpdateFirmware {
            get {
                return ResourceManager.GetString("MainWindowUpdateFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please open the AES configuration dialog and... ähnelt.
        /// </summary>
        public static string MessageAesKeyNeeded {
            get {
                return ResourceManager.GetString("MessageAesKeyNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error while setting encryption passphrase ähnelt.
        /// </summary>
        public static string MessageChangePassphraseNotSuccessfull {
            get {
                return ResourceManager.GetString("MessageChangePassphraseNotSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Encryption passphrase successfully changed ähnelt.
        /// </summary>
        public static string MessageChangePassphraseSuccessfull {
            get {
                return ResourceManager.GetString("MessageChangePassphraseSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Configuration is not applied. Please check your IP settings
        ///or compare the IP addresses of the device and your pc ähnelt.
        /// </summary>
        public static string MessageChangeSettingsNotSuccessful {
            get {
                return ResourceManager.GetString("MessageChangeSettingsNotSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Settings successfully changed ähnelt.
        /// </summary>
        public static string MessageChangeSettingsSuccessful {
            get {
                return ResourceManager.GetString("MessageChangeSettingsSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please choose the device you want to configure ähnelt.
        /// </summary>
        public static string MessageChooseDevice {
            get {
                return ResourceManager.GetString("MessageChooseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The system configuration could not be read ähnelt.
        /// </summary>
        public static string MessageCouldNotReadConfig {
            get {
                return ResourceManager.GetString("MessageCouldNotReadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A custom AES key has been activated by setting up a AES passphrase. To
        ///reset the AES key to default value either uncheck the &apos;Activate custom key&apos; box
        ///or deactivate the AES key in the AES settings dialog.
        ///
        ///Your new AES passphrase:
        ///  {0}
        ///
        ///Click OK to proceed with the factory reset. Click cancel to exit factory reset without taking changes ähnelt.
        /// </summary>
        public static string MessageDefaultAesPassphraseNeeded {
            get {
                return ResourceManager.GetString("MessageDefaultAesPassphraseNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Factory reset not successful. Please check the communication to the device. ähnelt.
        /// </summary>
        public static string MessageFactoryResetNotSuccessfull {
            get {
                return ResourceManager.GetString("MessageFactoryResetNotSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Factory reset was successful ähnelt.
        /// </summary>
        public static string MessageFactoryResetSuccessfull {
            get {
                return ResourceManager.GetString("MessageFactoryResetSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An error occured while updating the bootloader ähnelt.
        /// </summary>
        public static string MessageUpdateBootloaderError {
            get {
                return ResourceManager.GetString("MessageUpdateBootloaderError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The devicelist was updated ähnelt.
        /// </summary>
        public static string MessageUpdateDeviceList {
            get {
                return ResourceManager.GetString("MessageUpdateDeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die An error occured while updating the device firmware ähnelt.
        /// </summary>
        public static string MessageUpdateFirmwareError {
            get {
                return ResourceManager.GetString("MessageUpdateFirmwareError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 
        ///The firmware update process sends the new uploaded file to the device.
        ///
        ///Please be patient during this process.
        ///
        ///The successfull file transfer will be notified with a pop-up message.
        ///
        ///Be carefull that you do not power off the device until the firmware transfer is completed.
        ///Please note that the device will restart itself. It will take about two minutes until this message disappears and the device is accessible again ähnelt.
        /// </summary>
        public static string MessageUpdateFirmwareInProgress {
            get {
                return ResourceManager.GetString("MessageUpdateFirmwareInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The firmware was successfully updated ähnelt.
        /// </summary>
        public static string MessageUpdateFirmwareSuccessfull {
            get {
                return ResourceManager.GetString("MessageUpdateFirmwareSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die AES passphrase may contain latin characters and numbers only ähnelt.
        /// </summary>
        public static string NewAesKeyExpressionError {
            get {
                return ResourceManager.GetString("NewAesKeyExpressionError", resourceCulture);
            }
        }
        
        public static string OptionalIpExpressionError {
            get {
                return ResourceManager.GetString("OptionalIpExpressionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NorbeNo LAN-Configurator ähnelt.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
    }
}
