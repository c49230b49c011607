/*
 * Keeps OgreMovement objects in a dictionary keyed by name and applies them to a body by name.
 * Lookups go through GetMovement, which returns null for unknown names, so Move and SetAngle
 * report an unknown name as false. Overloads without a body use DefaultOgreBody, which must be set
 * first.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Body3D
{
    public class OgreMovementPool
    {
        private OgreBody m_default_body;

        public OgreBody DefaultOgreBody
        {
            get { return m_default_body; }
            set { m_default_body = value; }
        }

        private Dictionary<string, OgreMovement> m_movements = new Dictionary<string, OgreMovement>();

        public OgreMovementPool()
        {
        }

        public bool AddMovement(string key_name, OgreMovement movement)
        {
            // A duplicate key is rejected and the first movement stays.
            if (this.m_movements.Keys.Contains(key_name))
            {
                return false;
            }

            this.m_movements.Add(key_name, movement);
            return true;
        }

        public bool AddMovement(OgreMovement movement)
        {
            // Keys by the movement's own Name, so two movements with the same name cannot both be
            // added this way.
            return this.AddMovement(movement.Name, movement);
        }

        public bool RemoveMovement(OgreMovement movement)
        {
            foreach (string key in this.m_movements.Keys)
            {
                // Matches by reference; returning right after the removal keeps the loop from
                // reading the key enumeration after the dictionary has changed.
                if (this.m_movements[key] == movement)
                {
                    return this.RemoveMovement(key);
                }
            }

            return false;
        }

        public bool RemoveMovement(string key_name)
        {
            return this.m_movements.Remove(key_name);
        }

        public OgreMovement GetMovement(string key_name)
        {
            if (this.m_movements.Keys.Contains(key_name))
            {
                return this.m_movements[key_name];
            }

            return null;
        }

        public bool Move(string name, OgreBody body, float move_angle)
        {
            OgreMovement movement = GetMovement(name);

            if (movement == null)
            {
                return false;
            }

            // Returns true once the movement is found, even when its limits stop the joint from
            // turning.
            movement.Move(body, move_angle);
            return true;
        }

        public bool Move(string name, float move_angle)
        {
            return Move(name, this.m_default_body, move_angle);
        }

        public bool SetAngle(string name, OgreBody body, float angle)           // sets angle of a movement.
        {
            OgreMovement movement = GetMovement(name);

            if (movement == null) return false;

            movement.SetAngle(body, angle);
            return true;
        }

        public float GetAngle(string name, OgreBody body)
        {
            OgreMovement movement = GetMovement(name);

            // Reads the bone's current angle on the movement's axis; the name must be registered.
            return Euler.GetDegVal(body.GetJointAngles(movement.BoneName), movement.RotationType);
        }

        public bool SetAngle(string name, float angle)
        {
            return SetAngle(name, this.m_default_body, angle);
        }
    }
}
