/*
 * Checks that settings and definition files keep their content when written and read back through
 * temp paths. The shipped DOF definition file must match what CreateDOFDefXML writes. A loaded
 * user profile must rebuild its classifier's links to the loaded DOF and channel objects. A state
 * machine and the TASKA profile must survive a save-and-load without migration. Device, CAN,
 * message, custom class and slave files must each keep a value, and malformed or missing files
 * must throw.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using Xunit;

namespace Tests.CAPS_CMN
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            // The static constructor behind Load runs at most once per process, so the shipped
            // definitions are loaded before the DOF and tag lookups the tests make.
            Definitions.Load();
        }

        /// <summary>
        /// Unlike EngineTests.UserOf, this does not make the device current, and the caller chooses
        /// where the profile is saved.
        /// </summary>
        static User NewUser(string path)
        {
            OutDevice device = new OutDevice("Test hand");
            foreach (int dof in new[] { 5, 8 })
                device.DOFs.Add(new OutDeviceDOFInfo { ID = dof });
            return User.CreateInstance("tester", device, path);
        }

        [Fact]
        public void ShippedDOFDefinitionIsTheOneCreateWritesAndReadsBack()
        {
            // The written file must equal the shipped one as text. DOF 5's first class number must
            // map back to a class with the same number, and ContainsClass must return 1 for it.
            // LoadFromXML must throw when called again, because the definitions were already
            // loaded once in this process.
            string created = Definitions.TempFile("DOFDef.xml");
            DOFDef.CreateDOFDefXML(created);
            Assert.Equal(File.ReadAllText(created), File.ReadAllText(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.DOF_DEF_FILE));

            DOFXml wristRotation = DOFDef.GetDOFInfo(5);
            Assert.Equal("Wrist Rotation", wristRotation.LongName);
            Assert.Equal(wristRotation.ClasNum1, DOFDef.GetClasInfo(wristRotation.ClasNum1).Number);
            Assert.Equal(1, wristRotation.ContainsClass(wristRotation.ClasNum1));
            Assert.NotEqual(wristRotation.VRLimit1, wristRotation.VRLimit2);
            Assert.Throws<Exception>(() => DOFDef.LoadFromXML(created));
        }

        [Fact]
        public void ShippedTagFilesLoad()
        {
            // Tag 0 must be named "None" in both the state and the group tag files.
            Assert.Equal("None", SMStateTagDef.GetTag(0).Name);
            Assert.Equal("None", SMGroupTagDef.GetTag(0).Name);
        }

        [Fact]
        public void UserProfileKeepsChannelsDOFsClassifiersAndSharedReferences()
        {
            // The classifier's first wrist class goes on the first channel in the list, and
            // channel 3 gets gain 3.5. After loading, User.Current must be the loaded instance.
            // DOF numbers are sorted so the check does not depend on load order.
            string path = Definitions.TempFile("user.usr");
            User user = NewUser(path);
            DOF wrist = user.FindDOF(5);
            DOFClassifier clsf = user.CreateNewDCClassifier(new[] { wrist });
            clsf.SetClasChan(wrist.Clas1, user.Channels[0]);
            user.Channels.Single(c => c.Number == 3).InputGain = 3.5;
            user.Save(path);

            User loaded = User.LoadFromXML(path, out string errors);
            Assert.Same(loaded, User.Current);
            // Loading adds the EMPTY channel (number 0) to the saved ones.
            Assert.Equal(user.Channels.Select(c => c.Number).Prepend(0), loaded.Channels.Select(c => c.Number));
            Assert.Equal(3.5, loaded.Channels.Single(c => c.Number == 3).InputGain);
            Assert.Equal(new[] { 5, 8 }, loaded.DOFS.Select(d => d.Number).OrderBy(n => n));
            DOFClassifier loadedClsf = (DOFClassifier)loaded.Classifiers.Single();
            DOF loadedWrist = loaded.FindDOF(5);
            // Assert.Same needs the classifier's DOF and channel to be the very objects held in
            // the loaded user's lists, not separate copies with equal values. The classifier
            // number must also be kept.
            Assert.Same(loadedWrist, loadedClsf.DOFs[0]);
            Assert.Same(loaded.Channels.Single(c => c.Number == user.Channels[0].Number), loadedClsf.GetClasChan(loadedWrist.Clas1)[0]);
            Assert.Equal(clsf.Number, loadedClsf.Number);
        }

        [Fact]
        public void FilesSavedByThisVersionLoadWithoutMigration()
        {
            string path = Definitions.TempFile("machine.sm");
            StateMachine machine = new StateMachine();
            ((SMEvent)machine.CreateNewEvent("Both")).AddSubEvent(new SMEvent(251, "Virtual switch"));
            // The machine is saved, loaded and saved again, and the sub-event number 251 must come
            // through both saves.
            machine.Save(path);
            StateMachine.Load(path).Save(path);
            Assert.Equal(251, StateMachine.Load(path).Events[0].SubEvents[0].Number);

            string profile = Definitions.TempFile("TASKA.usr");
            // The stub TASKA profile is copied from four directories above the base directory and
            // overwrites any earlier copy. After a save and reload, the channel count must stay
            // the same and the load errors must not mention updated channels.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Communicator/CAPSv2/USERS/TASKA/TASKA.usr"), profile, true);
            int channels = User.LoadFromXML(profile, out string errors).Channels.Length;
            User.Current.Save(profile);
            Assert.Equal(channels, User.LoadFromXML(profile, out errors).Channels.Length);
            Assert.DoesNotContain("Updated channels", errors);
        }

        [Fact]
        public void DeviceAndProfileFilesRoundTrip()
        {
            // Each file type is saved into a temp folder and one value is read back. TriggerNID
            // must come out as 7, the NID of the only feed, not the device's 3. The first custom
            // class created must get number 251.
            string dir = Definitions.TempFile("settings");
            Directory.CreateDirectory(dir);
            OutDevice device = new OutDevice("Hand") { OutDeviceType = OutDeviceType.CAN };
            device.DOFs.Add(new OutDeviceDOFInfo { ID = 8, OutputMaxLimit = 60 });
            device.Save(dir + "/hand.xml");
            Assert.Equal(60, OutDevice.LoadFromXML(dir + "/hand.xml").GetDOFInfo(8).OutputMaxLimit);

            CANDeviceSettings can = new CANDeviceSettings();
            CANDevice dev = new CANDevice { NID = 3, SampRate = 500 };
            CANSubDevice feed = new CANSubDevice { NID = 7 };
            feed.Channels.Add(Channel.EMPTY);
            dev.Feeds.Add(feed);
            can.CanDevices.Add(dev);
            can.Save(dir + "/can.xml");
            Assert.Equal(7, CANDeviceSettings.Load(dir + "/can.xml").TriggerNID);

            CANMessageProfile messages = new CANMessageProfile();
            messages.AddCANMessage(new CANMessage { NID = 9, Data = new byte[] { 1, 2 } });
            messages.Save(dir + "/msg.xml");
            Assert.Equal(new byte[] { 1, 2 }, CANMessageProfile.Load(dir + "/msg.xml").CANMessages[0].Data);

            CustomClasProfile custom = new CustomClasProfile();
            custom.CreateCustomClas("Pinch", "Key Pinch", "pinch.jpg");
            custom.Save(dir + "/custom.xml");
            CustomClas pinch = CustomClasProfile.Load(dir + "/custom.xml").CustomClasses.Single();
            Assert.Equal(new object[] { 251, "Key Pinch" }, new object[] { pinch.Number, pinch.LongName });

            SlaveConfig slaves = new SlaveConfig();
            slaves.AddSlaveStep(new SlaveStep(global::ZENREMEX.PCEStepID.TELL__DEVICE_TRAINER, global::ZENREMEX.PCEStepControl.RTStep_ON,
                global::ZENREMEX.PCESlaveRunMode.PCESlaveRunMode_Normal, "train"));
            slaves.Save(dir + "/slaves.xml");
            Assert.Equal("train", SlaveConfig.Load(dir + "/slaves.xml")[0].Command);
        }

        [Fact]
        public void MissingOrMalformedFilesThrow()
        {
            // Truncated XML must throw XmlException. A missing tag file may throw IOException or
            // any subclass, since ThrowsAny is used. A well-formed file with an unknown root must
            // still give OutDevice an XmlException.
            string bad = Definitions.TempFile("bad.usr");
            File.WriteAllText(bad, "<User><channels>");
            Assert.Throws<XmlException>(() => User.LoadFromXML(bad, out string errors));
            Assert.ThrowsAny<IOException>(() => TagDef.LoadFromXML(Definitions.TempFile("none.xml")));
            File.WriteAllText(bad, "<Unknown />");
            Assert.Throws<XmlException>(() => OutDevice.LoadFromXML(bad));
        }
    }
}
