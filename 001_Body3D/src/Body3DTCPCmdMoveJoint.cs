/*
 * Handles one incoming TCP command type, turning two bytes of the received message into a yaw step
 * on one joint of the engine's man body.
 */
using Xstream.Core;
using Mogre;

namespace Body3D
{
    public class Body3DTCPCmdMoveJoint : OgreTCPMessage
    {
        public override int FunctionCode
        {
            get { return 0x0A; }
        }

        public override int MessageLength
        {
            get { return 8; }
        }

        public Body3DEngine BodyEngine
        {
            get { return (Body3DEngine)this.OgreEngine; }
        }

        public Body3DTCPCmdMoveJoint(Body3DEngine engine) : base(engine)
        {
        }

        protected override bool ParseMessage(byte[] buffer)
        {
            // Byte 1 is the bone index and byte 2 the step in whole degrees, 0 to 255. MoveJoint
            // ignores an index beyond the skeleton.
            ushort id = buffer[1];
            byte deg_lower = buffer[2];

            this.BodyEngine.Man.MoveJoint(id, (float)deg_lower, EulerRotationType.Yaw);

            return true;
        }
    }
}
