using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Win32;
using System.Text;
using System.Management;
using System.Security.Cryptography;

namespace Licensing
{
    internal partial class BlobLicenseProvider : LicenseProvider
    {
        // Nested Types
        [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), System.Web.Services.WebServiceBinding(Name="ActivationServiceSoap", Namespace="http://tempuri.org/"), System.Diagnostics.DebuggerStepThrough]
        internal class ActivationService : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            // Events
            private SendOrPostCallback activateCallback;
            private ActivateCompletedEventHandler activateHandler;
            public event ActivateCompletedEventHandler ActivateCompleted {
                add {
                    ActivateCompletedEventHandler previous;
                    ActivateCompletedEventHandler current = this.activateHandler;
                    do {
                        previous = current;
                        current = Interlocked.CompareExchange<ActivateCompletedEventHandler>(ref this.activateHandler, (ActivateCompletedEventHandler) Delegate.Combine(previous, value), previous);
                    }
                    while (!object.ReferenceEquals(current, previous));
                }
                remove {
                    ActivateCompletedEventHandler previous;
                    ActivateCompletedEventHandler current = this.activateHandler;
                    do {
                        previous = current;
                        current = Interlocked.CompareExchange<ActivateCompletedEventHandler>(ref this.activateHandler, (ActivateCompletedEventHandler) Delegate.Remove(previous, value), previous);
                    }
                    while (!object.ReferenceEquals(current, previous));
                }
            }

            // Methods
            public ActivationService(string url)
            {
                this.Url = url;
            }
            
            [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/Activate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            [return: XmlElement(DataType="base64Binary")]
            public byte[] Activate([XmlElement(DataType="base64Binary")] byte[] license)
            {
                object[] results = this.Invoke(StringLookup.StringTable.GetString(65466), new object[] { license });
                return (byte[]) results[0];
            }

            public IAsyncResult BeginActivate(byte[] license, AsyncCallback callback, object asyncState)
            {
                return this.BeginInvoke(StringLookup.StringTable.GetString(65466), new object[] { license }, callback, asyncState);
            }

            public byte[] EndActivate(IAsyncResult asyncResult)
            {
                object[] results = this.EndInvoke(asyncResult);
                return (byte[]) results[0];
            }

            public void ActivateAsync(byte[] license)
            {
                this.ActivateAsync(license, null);
            }

            public void ActivateAsync(byte[] license, object userState)
            {
                if ((this.activateCallback == null))
                {
                    this.activateCallback = new SendOrPostCallback(OnActivateCompleted);
                }
                this.InvokeAsync(StringLookup.StringTable.GetString(65466), new object[] { license }, this.activateCallback, userState);
            }

            private void OnActivateCompleted(object arg)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs) arg;
                if ((this.activateHandler != null))
                {
                    this.activateHandler(this, new ActivateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void CancelActivateAsync(object userState)
            {
                this.CancelAsync(userState);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42"), System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code")]
        internal class ActivateCompletedEventArgs : AsyncCompletedEventArgs
        {
            // Fields
            private object[] results;

            // Methods
            internal ActivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
            {
                this.results = results;
            }

            public byte[] GetResult()
            {
                this.RaiseExceptionIfNecessary();
                return (byte[]) this.results[0];
            }
        }

        internal class LicenseActivator
        {
            // Fields
            private object activationService;

            // Methods
            public LicenseActivator(string url)
            {
                this.activationService = new ActivationService(url);
            }

            public byte[] ActivateLicense(byte[] license)
            {
                return ((ActivationService) this.activationService).Activate(license);
            }
        }

        private partial class LicenseDataParser
        {
            // Methods
            internal bool ParseLicenseData(byte[] data)
            {
                try
                {
                    MemoryStream input = new MemoryStream(data);
                    BinaryReader reader = new BinaryReader(input);
                    input.Position = 0L;
                    byte[] signature = reader.ReadBytes(reader.ReadInt32());
                    byte[] bytes = reader.ReadBytes((int) (input.Length - 4L - signature.Length));
                    reader.Close();
                    string str = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
                    this.ExtraData.Clear();
                    this.UserData.Clear();
                    string[] strArray = str.Split(new char[] { '|' });
                    for (int i = 0; i < strArray.Length / 2; i++)
                    {
                        string key = strArray[i * 2];
                        if (key == null)
                        {
                            continue;
                        }
                        if (FieldCodeMap.Codes == null)
                        {
                            Dictionary<string, int> dictionary = new Dictionary<string, int>(70);
                            dictionary.Add(StringLookup.StringTable.GetString(63128), 0);
                            dictionary.Add(StringLookup.StringTable.GetString(63172), 1);
                            dictionary.Add(StringLookup.StringTable.GetString(63206), 2);
                            dictionary.Add(StringLookup.StringTable.GetString(63248), 3);
                            dictionary.Add(StringLookup.StringTable.GetString(63270), 4);
                            dictionary.Add(StringLookup.StringTable.GetString(63292), 5);
                            dictionary.Add(StringLookup.StringTable.GetString(63318), 6);
                            dictionary.Add(StringLookup.StringTable.GetString(63346), 7);
                            dictionary.Add(StringLookup.StringTable.GetString(63356), 8);
                            dictionary.Add(StringLookup.StringTable.GetString(63366), 9);
                            dictionary.Add(StringLookup.StringTable.GetString(63378), 10);
                            dictionary.Add(StringLookup.StringTable.GetString(63386), 11);
                            dictionary.Add(StringLookup.StringTable.GetString(63410), 12);
                            dictionary.Add(StringLookup.StringTable.GetString(63436), 13);
                            dictionary.Add(StringLookup.StringTable.GetString(63462), 14);
                            dictionary.Add(StringLookup.StringTable.GetString(63472), 15);
                            dictionary.Add(StringLookup.StringTable.GetString(63494), 16);
                            dictionary.Add(StringLookup.StringTable.GetString(63522), 17);
                            dictionary.Add(StringLookup.StringTable.GetString(63542), 18);
                            dictionary.Add(StringLookup.StringTable.GetString(63572), 19);
                            dictionary.Add(StringLookup.StringTable.GetString(63606), 20);
                            dictionary.Add(StringLookup.StringTable.GetString(63640), 21);
                            dictionary.Add(StringLookup.StringTable.GetString(63664), 22);
                            dictionary.Add(StringLookup.StringTable.GetString(63708), 23);
                            dictionary.Add(StringLookup.StringTable.GetString(63740), 24);
                            dictionary.Add(StringLookup.StringTable.GetString(63778), 25);
                            dictionary.Add(StringLookup.StringTable.GetString(63810), 26);
                            dictionary.Add(StringLookup.StringTable.GetString(63854), 27);
                            dictionary.Add(StringLookup.StringTable.GetString(63886), 28);
                            dictionary.Add(StringLookup.StringTable.GetString(63930), 29);
                            dictionary.Add(StringLookup.StringTable.GetString(63954), 30);
                            dictionary.Add(StringLookup.StringTable.GetString(63990), 31);
                            dictionary.Add(StringLookup.StringTable.GetString(64008), 32);
                            dictionary.Add(StringLookup.StringTable.GetString(64038), 33);
                            dictionary.Add(StringLookup.StringTable.GetString(64062), 34);
                            dictionary.Add(StringLookup.StringTable.GetString(64098), 35);
                            dictionary.Add(StringLookup.StringTable.GetString(64120), 36);
                            dictionary.Add(StringLookup.StringTable.GetString(64154), 37);
                            dictionary.Add(StringLookup.StringTable.GetString(64170), 38);
                            dictionary.Add(StringLookup.StringTable.GetString(64218), 39);
                            dictionary.Add(StringLookup.StringTable.GetString(64272), 40);
                            dictionary.Add(StringLookup.StringTable.GetString(64298), 41);
                            dictionary.Add(StringLookup.StringTable.GetString(64332), 42);
                            dictionary.Add(StringLookup.StringTable.GetString(64380), 43);
                            dictionary.Add(StringLookup.StringTable.GetString(64406), 44);
                            dictionary.Add(StringLookup.StringTable.GetString(64432), 45);
                            dictionary.Add(StringLookup.StringTable.GetString(64470), 46);
                            dictionary.Add(StringLookup.StringTable.GetString(64516), 47);
                            dictionary.Add(StringLookup.StringTable.GetString(64552), 48);
                            dictionary.Add(StringLookup.StringTable.GetString(64582), 49);
                            dictionary.Add(StringLookup.StringTable.GetString(64606), 50);
                            dictionary.Add(StringLookup.StringTable.GetString(64646), 51);
                            dictionary.Add(StringLookup.StringTable.GetString(64686), 52);
                            dictionary.Add(StringLookup.StringTable.GetString(64730), 53);
                            dictionary.Add(StringLookup.StringTable.GetString(64762), 54);
                            dictionary.Add(StringLookup.StringTable.GetString(64800), 55);
                            dictionary.Add(StringLookup.StringTable.GetString(64838), 56);
                            dictionary.Add(StringLookup.StringTable.GetString(64888), 57);
                            dictionary.Add(StringLookup.StringTable.GetString(64946), 58);
                            dictionary.Add(StringLookup.StringTable.GetString(64994), 59);
                            dictionary.Add(StringLookup.StringTable.GetString(65036), 60);
                            dictionary.Add(StringLookup.StringTable.GetString(65072), 61);
                            dictionary.Add(StringLookup.StringTable.GetString(65124), 62);
                            dictionary.Add(StringLookup.StringTable.GetString(65180), 63);
                            dictionary.Add(StringLookup.StringTable.GetString(65232), 64);
                            dictionary.Add(StringLookup.StringTable.GetString(65276), 65);
                            dictionary.Add(StringLookup.StringTable.GetString(65306), 66);
                            dictionary.Add(StringLookup.StringTable.GetString(65350), 67);
                            dictionary.Add(StringLookup.StringTable.GetString(65394), 68);
                            dictionary.Add(StringLookup.StringTable.GetString(65420), 69);
                            FieldCodeMap.Codes = dictionary;
                        }
                        int code;
                        if (!FieldCodeMap.Codes.TryGetValue(key, out code))
                        {
                            continue;
                        }
                        string value = strArray[i * 2 + 1];
                        switch (code)
                        {
                            case 0: Flag00 = ParseFlag(value); break;
                            case 1: Flag01 = ParseFlag(value); break;
                            case 2: Text02 = DecodeBase64Text(value); break;
                            case 3: Flag03 = ParseFlag(value); break;
                            case 4: Flag04 = ParseFlag(value); break;
                            case 5: Flag05 = ParseFlag(value); break;
                            case 6: Flag06 = ParseFlag(value); break;
                            case 7: Flag07 = ParseFlag(value); break;
                            case 8: Flag08 = ParseFlag(value); break;
                            case 9: Flag09 = ParseFlag(value); break;
                            case 10: Flag10 = ParseFlag(value); break;
                            case 11: Flag11 = ParseFlag(value); break;
                            case 12: Flag12 = ParseFlag(value); break;
                            case 13: Text13 = DecodeBase64Text(value); break;
                            case 14: Flag14 = ParseFlag(value); break;
                            case 15: Flag15 = ParseFlag(value); break;
                            case 16: Flag16 = ParseFlag(value); break;
                            case 17: Flag17 = ParseFlag(value); break;
                            case 18: Text18 = DecodeBase64Text(value); break;
                            case 19: Flag19 = ParseFlag(value); break;
                            case 20: Number20 = ParseInteger(value); break;
                            case 21: Text21 = DecodeBase64Text(value); break;
                            case 22: Number22 = ParseInteger(value); break;
                            case 23: Number23 = ParseInteger(value); break;
                            case 24: Flag24 = ParseFlag(value); break;
                            case 25: Flag25 = ParseFlag(value); break;
                            case 26: Number26 = ParseInteger(value); break;
                            case 27: Flag27 = ParseFlag(value); break;
                            case 28: Date28 = ParseDate(value); break;
                            case 29: Flag29 = ParseFlag(value); break;
                            case 30: Number30 = ParseInteger(value); break;
                            case 31: Flag31 = ParseFlag(value); break;
                            case 32: Number32 = ParseInteger(value); break;
                            case 33: Flag33 = ParseFlag(value); break;
                            case 34: Number34 = ParseInteger(value); break;
                            case 35: Flag35 = ParseFlag(value); break;
                            case 36: Number36 = ParseInteger(value); break;
                            case 37: Flag37 = ParseFlag(value); break;
                            case 38: Flag38 = ParseFlag(value); break;
                            case 39: Flag39 = ParseFlag(value); break;
                            case 40: Flag40 = ParseFlag(value); break;
                            case 41: TerminateApplication = ParseFlag(value); break;
                            case 42: Flag42 = ParseFlag(value); break;
                            case 43: Flag43 = ParseFlag(value); break;
                            case 44: Flag44 = ParseFlag(value); break;
                            case 45: Flag45 = ParseFlag(value); break;
                            case 46: Flag46 = ParseFlag(value); break;
                            case 47: Flag47 = ParseFlag(value); break;
                            case 48: Flag48 = ParseFlag(value); break;
                            case 49: Flag49 = ParseFlag(value); break;
                            case 50: Flag50 = ParseFlag(value); break;
                            case 51: Flag51 = ParseFlag(value); break;
                            case 52: ShowNotice = ParseFlag(value); break;
                            case 53: Flag53 = ParseFlag(value); break;
                            case 54: Text54 = DecodeBase64Text(value); break;
                            case 55: Text55 = DecodeBase64Text(value); break;
                            case 56: Text56 = DecodeBase64Text(value); break;
                            case 57: Text57 = DecodeBase64Text(value); break;
                            case 58: Text58 = DecodeBase64Text(value); break;
                            case 59: Text59 = DecodeBase64Text(value); break;
                            case 60: Text60 = DecodeBase64Text(value); break;
                            case 61: Text61 = DecodeBase64Text(value); break;
                            case 62: NoticeText = DecodeBase64Text(value); break;
                            case 63: Text63 = DecodeBase64Text(value); break;
                            case 64: Text64 = DecodeBase64Text(value); break;
                            case 65: Flag65 = ParseFlag(value); break;
                            case 66: Number66 = ParseInteger(value); break;
                            case 67: Text67 = DecodeBase64Text(value); break;
                            case 68: Text68 = DecodeBase64Text(value); break;
                            case 69:
                            {
                                string[] strArray2 = DecodeBase64Text(value).Split(new char[] { '|' });
                                for (int j = 0; j < strArray2.Length / 2; j++)
                                {
                                    this.UserData.Add(strArray2[j * 2].Replace(StringLookup.StringTable.GetString(65450), StringLookup.StringTable.GetString(60580)), strArray2[j * 2 + 1].Replace(StringLookup.StringTable.GetString(65450), StringLookup.StringTable.GetString(60580)));
                                }
                                break;
                            }
                            default:
                                break;
                        }
                    }
                    if (Flag25 | Flag27 | Flag29 | Flag31 | Flag33 | Flag35)
                    {
                        Flag37 = false;
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            }

            internal bool ParseFlag(string value)
            {
                if (((value) != null) && ((value) == StringLookup.StringTable.GetString(56928)))
                {
                    return true;
                }
                return false;
            }

            internal int ParseInteger(string value)
            {
                return Convert.ToInt32(value);
            }

            internal string DecodeBase64Text(string text)
            {
                if (text.Length != 0)
                {
                    byte[] bytes = Convert.FromBase64String(text);
                    return Encoding.Unicode.GetString(bytes, 0, bytes.Length).Trim();
                }
                return "";
            }

            internal DateTime ParseDate(string value)
            {
                string str = value.Substring(0, 4);
                string str2 = value.Substring(4, 2);
                string str3 = value.Substring(6, 2);
                return new DateTime(Convert.ToInt32(str), Convert.ToInt32(str2), Convert.ToInt32(str3));
            }
        }

        private partial class LicenseInfo
        {
            // Fields
            internal static LicenseInfo Instance;
            internal Timer ExpiryTimer;
            private ulong activationKey;
            private byte[] licenseData;
            private int licenseType;
            private string productName;
            private DateTime issuedAt;
            private Guid installationId;
            private int validityDays;
            private LicenseDataParser parser;

            // Methods
            private static void HandleLicenseFlags(LicenseDataParser licenseParser)
            {
                if (licenseParser.ShowNotice)
                {
                    string noticeText = licenseParser.NoticeText;
                    if (licenseParser.TerminateApplication)
                    {
                        if (BlobLicenseProvider.IsLicensed)
                        {
                            ExpiryCallbackHost.CallbackTimer = new Timer(new TimerCallback(new ExpiryCallbackHost().OnTimer), null, RetryCount, 30000);
                        }
                        try
                        {
                            EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                        }
                        catch
                        {
                        }
                    }
                    ShowMessage(noticeText);
                }
                if (licenseParser.TerminateApplication)
                {
                    try
                    {
                        TerminateProcess(GetCurrentProcess(), 1);
                    }
                    catch
                    {
                    }
                }
            }

            public LicenseInfo(ulong activationKey, byte[] licenseData, Guid installationId, int licenseType, string productName, int validityDays, LicenseDataParser parser)
            {
                this.activationKey = activationKey;
                this.licenseData = licenseData;
                this.installationId = installationId;
                this.licenseType = licenseType;
                this.productName = productName;
                this.validityDays = validityDays;
                this.parser = parser;
                this.issuedAt = DateTime.Now;
            }
        }
    }
}
