/*
 * Holds a list of CAN devices and answers channel-count, trigger and channel-lookup questions over
 * it, with two process-wide instances for the input and output device setups. Both static setters
 * replace null with a fresh empty instance, so CurrentCANInDev and CurrentCANOutDev never return
 * null. Load and Save hand the shared alias list, filled once in the static constructor, to
 * XMLSerial. Channel numbers are 1-based and run across devices in list order, then feeds, then
 * channels: UpdateChannels renumbers feeds in that order, and GetChannel counts in the same order.
 */
using System;
using System.Collections.Generic;

using CAPS_CMN.Structures;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Settings
{ 
    /// <summary >A custom class for easy getting and setting x-can device information.<br/></summary>
   public class CANDeviceSettings : Structures.ISavable, ICloneable
   {
       public static CANDeviceSettings CurrentCANInDev
       {
           get { return CANDeviceSettings.canInDev; }
           set { CANDeviceSettings.canInDev = (value == null) ? new CANDeviceSettings() : value; }
       }
       public static CANDeviceSettings CurrentCANOutDev
       {
           get { return CANDeviceSettings.canOutDev; }
           set { CANDeviceSettings.canOutDev = (value == null) ? new CANDeviceSettings() : value; }
       }

       private static CANDeviceSettings canInDev = new CANDeviceSettings(), canOutDev = new CANDeviceSettings();
       private List<CANDevice> canDevices = new List<CANDevice>();
       /// <summary>
       /// Alias list shared by Load and Save. The static constructor registers the channel,
       /// sub-device, device and settings types before either can run.
       /// </summary>
       private static List<XmlAliasPair> AliasPairs = new List<XmlAliasPair>();
       static CANDeviceSettings()
       {
            AliasPairs.Add(new XmlAliasPair(typeof(CAPS_CMN.Structures.Channel)));
            AliasPairs.Add(new XmlAliasPair(typeof(CAPS_CMN.Structures.CANSubDevice)));
            AliasPairs.Add(new XmlAliasPair(typeof(CAPS_CMN.Structures.CANDevice)));
            AliasPairs.Add(new XmlAliasPair(typeof(CAPS_CMN.Settings.CANDeviceSettings)));
       }
       public static CANDeviceSettings Load(String filename)
       {
           return XMLSerial.Load<CANDeviceSettings>(AliasPairs, filename);
       }
       public void Save(String filename)
       {
           XMLSerial.Save<CANDeviceSettings>(AliasPairs, filename, this);
       }

       public List<CANDevice> CanDevices
       {
           get { return canDevices; }
       }

       /// <summary>
       /// Sum of each device's NumberOfChans, or 0 when there are no devices.
       /// </summary>
       public int NumOfChannels
       {
           get
           {
               int chanCount = 0;
               foreach (CANDevice dev in canDevices)
                   chanCount += dev.NumberOfChans;
               return chanCount;
           }
       }

       /// <summary>
       /// Picks the device with the strictly highest SampRate, where the first one wins on ties,
       /// and returns the largest NID among its feeds. Returns -1 when there are no devices, when
       /// all rates are 0 or below, or when the chosen device has no feeds. For example, rates 500
       /// and 1000, with feeds of NID 3 and 5 on the second device, give 5.
       /// </summary>
       public int TriggerNID
       {
           get 
           {
               int maxSampRate = 0;
               int triggerNID = -1;
               foreach (CANDevice dev in canDevices)
               {
                   // see which CAN device has the highest sampling rate
                   if (dev.SampRate > maxSampRate)
                   {
                       maxSampRate = dev.SampRate;
                       // Reset so that NIDs from an earlier, slower device don't carry over to the
                       // faster one.
                       triggerNID = -1;
                       foreach (CANSubDevice subDev in dev.Feeds)
                       {
                           // see that CAN sub device that has the highest NID
                           // this is the trigger NID
                           if (subDev.NID > triggerNID)
                               triggerNID = subDev.NID;
                       }
                   }
               }
               return triggerNID;
           }
       }

       /// <summary>
       /// This methods goes thru each CAN device, and update the feeds.
       /// This is useful if users modify the channel order in the channel mgr.
       /// </summary>
       public void UpdateChannels()
       {
           // Numbering starts at 1. Devices with no feeds are skipped without advancing the count.
           // Each later feed starts one past the preceding feed's LastChan.
           int chanCount = 1; 
           foreach (CANDevice dev in canDevices)
            {
                if (dev.Feeds.Count > 0)
                {
                    dev.Feeds[0].FirstChan = chanCount;
                    // update the first channel
                    for (int i = 1; i < dev.Feeds.Count; i++)
                        dev.Feeds[i].FirstChan = dev.Feeds[i - 1].LastChan + 1;
                    // update the rest of feeds accordingly
                   
                    chanCount += dev.NumberOfChans; 
                    // incremet the chan count
                }
            }
        }

       /// <summary>
       /// Walks devices, feeds and channels in order, counting from 1, and returns the chanNum-th
       /// channel with its device's NID cast to byte. For example, with two devices of 4 channels
       /// each, chanNum 6 returns the second channel of the second device. Returns null with NID 0
       /// when chanNum is below 1 or beyond the total.
       /// </summary>
       public Channel GetChannel(int chanNum, out byte outDevNID)
       {
           int chanCount = 0;
           foreach (CANDevice dev in CanDevices)
               foreach (CANSubDevice subDev in dev.Feeds)
               {
                   foreach (Channel chan in subDev.Channels)
                   {
                       chanCount++;
                       if (chanCount == chanNum)
                       {
                           outDevNID = (byte)dev.NID;
                           return chan;
                       }
                   }
               }
           outDevNID = 0;
           return null;
       }

       public object Clone()
       {
           throw new Exception("The method or operation is not implemented.");
       }
   }
}
