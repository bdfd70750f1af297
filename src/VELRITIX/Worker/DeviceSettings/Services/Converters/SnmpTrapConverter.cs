/*
 * Converts SNMP trap recipient settings between a sequence of TrapRecipient objects and a nested
 * DeviceSettingsValues map, in both directions. MsteToUi takes up to two recipients and builds an
 * outer map holding one inner map per recipient. UiToMste parses JSON text back into such a map
 * and rebuilds exactly two recipients. Both directions build every key with
 * CreateRecipientPropertyId, so outer and inner keys both carry the recipient number, and the two
 * private helpers must use the same number to find each other's entries. Each failure is logged
 * and returned as null rather than thrown.
 */
using System.Collections;
using System.Collections.Generic;
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using Newtonsoft.Json;

namespace VELRITIX.Worker.DeviceSettings.Services.Converters
{
    public class SnmpTrapConverter : ConverterInfo
    {
        /// <summary>
        /// Returns null when any element of an enumerable input is not a TrapRecipient, a null
        /// element included, since the as cast yields null for both. A null or non-enumerable input
        /// is not an error: the list stays empty and both recipient slots come out null. Only the
        /// first two recipients are used; later elements are type-checked but otherwise dropped.
        /// </summary>
        public override object MsteToUi(object msteValue, byte spType)
        {
            var trapRecipients = new List<TrapRecipient>();
            var msteValueAsEnumerable = msteValue as IEnumerable;
            // Set when the loop meets an element that is not a TrapRecipient; the loop stops there
            // and the partial list is discarded.
            var notTrapRecipientSettingRecordFound = false;

            if (msteValueAsEnumerable != null)
            {
                foreach (var item in msteValueAsEnumerable)
                {
                    var recipient = item as TrapRecipient;
                    if (recipient == null)
                    {
                        notTrapRecipientSettingRecordFound = true;
                        break;
                    }
                    trapRecipients.Add(recipient);
                }
            }

            if (notTrapRecipientSettingRecordFound)
            {
                Log.Info("MsteToUi(): Received value is not an array of TrapRecipient elements");
                return null;
            }

            // A missing first or second recipient is passed as null, and the helper returns null
            // for it, so the outer map still gets both keys. Example: with one recipient in the
            // input, key group*100+1 holds its inner map and key group*100+2 holds null.
            var recipient1SettingsUi = TrapRecipienToDeviceSettingsValues(trapRecipients.Count > 0 ? trapRecipients[0] : null, 1);
            var recipient2SettingsUi = TrapRecipienToDeviceSettingsValues(trapRecipients.Count > 1 ? trapRecipients[1] : null, 2);

            // Outer keys combine the TrapRecipientGroup id with the recipient number; with a
            // hypothetical group id of 5 they would be 501 and 502.
            var complexPropertyValueUi = new DeviceSettingsValues
            {
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientGroup, 1), recipient1SettingsUi},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientGroup, 2), recipient2SettingsUi}
            };

            return complexPropertyValueUi;
        }

        /// <summary>
        /// Accepts any object whose ToString() yields JSON for a DeviceSettingsValues map. Returns
        /// a two-element TrapRecipient array only when both recipient entries are present, are
        /// themselves DeviceSettingsValues and each holds at least one known key; any other input
        /// gives null after an Info log entry.
        /// </summary>
        public override object UiToMste(object uiValue)
        {
            try
            {
                // A null uiValue throws inside the try and lands in the catch, as does text
                // Json.NET cannot parse into DeviceSettingsValues, so both cases return null.
                uiValue = JsonConvert.DeserializeObject<DeviceSettingsValues>(uiValue.ToString());
            }
            catch
            {
                Log.Info("UiToMste(): uiValue is not valid");
                return null;
            }

            // Json.NET returns null for the JSON literal null, and this check turns that into a
            // null result.
            var uiValueAsComplexProperty = uiValue as DeviceSettingsValues;
            if (uiValueAsComplexProperty == null)
            {
                Log.Info("UiToMste(): Received value is not complex property");
                return null;
            }

            // Recipient 1 is required: a missing key, a value of another type or an inner map with
            // none of the known keys each ends the conversion before recipient 2 is looked at.
            var recipientPropertyId = CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientGroup, 1);
            if (!uiValueAsComplexProperty.ContainsKey(recipientPropertyId))
            {
                Log.Info("UiToMste(): Received value doesn't contain recipient 1 property");
                return null;
            }

            var recipient1Values = uiValueAsComplexProperty[recipientPropertyId] as DeviceSettingsValues;
            if (recipient1Values == null)
            {
                Log.Info("UiToMste(): Received recipient 1 is not a complex property");
                return null;
            }

            var recipient1 = DeviceSettingsValuesToTrapRecipient(recipient1Values, 1);
            if (recipient1 == null)
            {
                Log.Info("UiToMste(): Unable to create recipient 1 object");
                return null;
            }

            // Recipient 2 goes through the same checks, so a map that MsteToUi built from a single
            // recipient, whose second entry is null, does not convert back.
            recipientPropertyId = CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientGroup, 2);
            if (!uiValueAsComplexProperty.ContainsKey(recipientPropertyId))
            {
                Log.Info("UiToMste(): Received value doesn't contain recipient 2 property");
                return null;
            }

            var recipient2Values = uiValueAsComplexProperty[recipientPropertyId] as DeviceSettingsValues;
            if (recipient2Values == null)
            {
                Log.Info("UiToMste(): Received recipient 2 is not a complex property");
                return null;
            }

            var recipient2 = DeviceSettingsValuesToTrapRecipient(recipient2Values, 2);
            if (recipient2 == null)
            {
                Log.Info("UiToMste(): Unable to create recipient 2 object");
                return null;
            }
            // Index 0 is recipient 1 and index 1 is recipient 2, the same positions MsteToUi reads
            // from.
            return new[] {recipient1, recipient2};
        }


        /// <summary>
        /// Builds the inner map for one recipient with fifteen entries, each keyed by a property id
        /// combined with recipientNumber and holding the matching TrapRecipient property. A null
        /// recipient gives null, so MsteToUi can still put that recipient's key in the outer map.
        /// </summary>
        private DeviceSettingsValues TrapRecipienToDeviceSettingsValues(TrapRecipient trapRecipient, int recipientNumber)
        {
            if (trapRecipient == null)
            {
                Log.InfoFormat("DeviceSettingsValuesToTrapRecipient(): Received empty recipient {0} settings", recipientNumber);
                return null;
            }

            // The SnmpTrapRecipient id carries TrapCommunity, and
            // DeviceSettingsValuesToTrapRecipient reads that same id back into TrapCommunity, so
            // any change to a pairing must be made on both sides.
            var deviceSettingsValues = new DeviceSettingsValues
            {
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.SnmpTrapRecipient, recipientNumber), trapRecipient.TrapCommunity},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpv4, recipientNumber), trapRecipient.IsIPv4},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpv4Address, recipientNumber), trapRecipient.TrapIPv4},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpv6, recipientNumber), trapRecipient.IsIPv6},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpv6Address, recipientNumber), trapRecipient.TrapIPv6},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpx, recipientNumber), trapRecipient.IsIpx},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpxAddress, recipientNumber), trapRecipient.TrapIPX},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AddPaper, recipientNumber), trapRecipient.AddPaper},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AddToner, recipientNumber), trapRecipient.AddToner},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.LowToner, recipientNumber), trapRecipient.LowToner},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.CoverOpen, recipientNumber), trapRecipient.CoverOpen},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.PaperJam, recipientNumber), trapRecipient.PaperJam},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.FullTonerBox, recipientNumber), trapRecipient.FullTonerBox},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AlmostFullTonerBox, recipientNumber), trapRecipient.AlmostFullTonerBox},
                {CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.Other, recipientNumber), trapRecipient.Other}
            };

            return deviceSettingsValues;
        }

        /// <summary>
        /// Rebuilds one recipient from its inner map, copying each of the fifteen keys that is
        /// present and leaving absent ones at the TrapRecipient defaults. Keys must carry the
        /// recipientNumber that TrapRecipienToDeviceSettingsValues used; with a hypothetical
        /// property id of 5, recipient 2's entry is keyed 502 and is not found when read as
        /// recipient 1, which looks for 501.
        /// </summary>
        private TrapRecipient DeviceSettingsValuesToTrapRecipient(DeviceSettingsValues trapRecipientSettings, int recipientNumber)
        {
            if (trapRecipientSettings == null)
            {
                Log.InfoFormat("DeviceSettingsValuesToTrapRecipient(): Received empty recipient {0} settings", recipientNumber);
                return null;
            }

            var trapRecipient = new TrapRecipient();

            // Set once any known key is present; a key counts even when its value is not a string
            // and the as cast stores null.
            var isAnyPropertySet = false;

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.SnmpTrapRecipient, recipientNumber)))
            {
                trapRecipient.TrapCommunity = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.SnmpTrapRecipient, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpv4, recipientNumber)))
            {
                trapRecipient.IsIPv4 = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpv4, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpv4Address, recipientNumber)))
            {
                trapRecipient.TrapIPv4 = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpv4Address, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpv6, recipientNumber)))
            {
                trapRecipient.IsIPv6 = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpv6, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpv6Address, recipientNumber)))
            {
                trapRecipient.TrapIPv6 = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpv6Address, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpx, recipientNumber)))
            {
                trapRecipient.IsIpx = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.UseIpx, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpxAddress, recipientNumber)))
            {
                trapRecipient.TrapIPX = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.TrapRecipientIpxAddress, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AddPaper, recipientNumber)))
            {
                trapRecipient.AddPaper = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AddPaper, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AddToner, recipientNumber)))
            {
                trapRecipient.AddToner = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AddToner, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.LowToner, recipientNumber)))
            {
                trapRecipient.LowToner = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.LowToner, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.CoverOpen, recipientNumber)))
            {
                trapRecipient.CoverOpen = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.CoverOpen, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.PaperJam, recipientNumber)))
            {
                trapRecipient.PaperJam = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.PaperJam, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.FullTonerBox, recipientNumber)))
            {
                trapRecipient.FullTonerBox = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.FullTonerBox, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AlmostFullTonerBox, recipientNumber)))
            {
                trapRecipient.AlmostFullTonerBox = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.AlmostFullTonerBox, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            if (trapRecipientSettings.ContainsKey(CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.Other, recipientNumber)))
            {
                trapRecipient.Other = trapRecipientSettings[CreateRecipientPropertyId((int)DeviceSettingsUiPropertyId.Other, recipientNumber)] as string;
                isAnyPropertySet = true;
            }

            // An inner map with none of the fifteen keys, an empty one included, yields null,
            // which UiToMste treats as a failed recipient.
            if (!isAnyPropertySet)
            {
                Log.InfoFormat("DeviceSettingsValuesToTrapRecipient(): There is no property found for recipient {0}", recipientNumber);
                return null;
            }

            return trapRecipient;
        }

        /// <summary>
        /// Packs a property id and a recipient number into one key as propertyId*100 +
        /// recipientNumber; for example, property 12 and recipient 2 give 1202. Keys stay distinct
        /// only while recipientNumber lies between 0 and 99, and this class uses only 1 and 2.
        /// </summary>
        private int CreateRecipientPropertyId(int propertyId, int recipientNumber)
        {
            return propertyId*100 + recipientNumber;
        }
    }
}
