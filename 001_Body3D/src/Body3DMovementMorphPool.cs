/*
 * Puts one name space over two pools, joint movements and morphs, so a caller can drive either
 * kind by name without knowing which it is. Move and SetAngle always try the movement pool first
 * and fall back to the morph pool only when no movement has that name, so a movement shadows a
 * morph of the same name. The overloads without a body use DefaultOgreBody, which starts as null
 * and must be set before they are called. A separate string map links position keys to bone names.
 */
using System;
using System.Collections.Generic;

namespace Body3D
{
    public class Body3DMovementMorphPool
    {
        private OgreBody m_default_body = null;

        public OgreBody DefaultOgreBody
        {
            get { return m_default_body; }
            set { m_default_body = value; }
        }

        private OgreBody m_ghost_body;

        public OgreBody GhostOgreBody
        {
            get { return m_ghost_body; }
            set { m_ghost_body = value; }
        }

        private OgreMovementPool m_move_pool = new OgreMovementPool();
        private OgreMorphPool m_morph_pool = new OgreMorphPool();
        /// <summary>
        /// A later addition for an existing key overwrites the earlier value; an unknown key reads
        /// back as an empty string.
        /// </summary>
        private Dictionary<string, string> PositionMorphMovementBonesMap = new Dictionary<string, string>();
    
        public Body3DMovementMorphPool()
        {
        
        }
    
        // movement pool
    
        public bool AddMovement(string name, OgreMovement val)
        {
            return this.m_move_pool.AddMovement(name, val);
        }

        public bool AddMovement(OgreMovement val)
        {
            return this.m_move_pool.AddMovement(val);
        }
        
        // morph pool
        
        public bool AddMovement(string name, OgreMorph val)
        {
            // OgreMorph values go to the morph pool, here and in the overload below, even though
            // the method is named AddMovement.
            return this.m_morph_pool.AddMorph(name, val);
        }

        public bool AddMovement(OgreMorph val)
        {
            return this.m_morph_pool.AddMorph(val);
        }

        public string GetPositionMorphMovementBone(string key)
        {
            if(this.PositionMorphMovementBonesMap.ContainsKey(key)) return this.PositionMorphMovementBonesMap[key];
            return string.Empty;
        }

        public void AddPositionMorphMovementBones(Dictionary<string, string> values)
        {
            foreach (string key in values.Keys) this.PositionMorphMovementBonesMap[key] = values[key];
        }

        // add all
        
        public bool AddMovements(OgreMovement[] vals)
        {
            // Stops at the first rejected item and returns false; items added before it stay in
            // the pool.
            foreach (OgreMovement val in vals) if (!this.AddMovement(val)) return false;
            return true;
        }
        
        public bool AddMovements(OgreMorph[] vals)
        {
            foreach (OgreMorph val in vals) if (!this.AddMovement(val)) return false;
            return true;
        }
        
        // moving
        
        public bool Move(string name, OgreBody body, float angle)
        {
            // A movement found by name counts as success even when its limits let the joint turn
            // no further, and then the morph pool is never tried.
            if (!this.m_move_pool.Move(name, body, angle))  // try moving movements first
            {
                if (this.m_morph_pool.Move(name, body, angle))
                {
                    return true;
                }
                
                return false;
            }
            
            return true;
        }
        
        public bool Move(string name, float angle)  
        {
            return Move(name, this.m_default_body, angle);
        }
        
        // setting degrees
        
        public bool SetAngle(string name, OgreBody body, float angle)           // sets angle of a movement.
        {
            if (!this.m_move_pool.SetAngle(name, body, angle))
            {
                // try setting movement in morph pool
                
                if (this.m_morph_pool.Morph(name, body, angle)) return true;
                return false;
            }
            
            return true;
        }
        
        public bool SetAngle(string name, float angle)
        {
            return SetAngle(name, this.m_default_body, angle);
        }
        
        public int GetDOFAngle(string name, OgreBody body)
        {
            // Convert.ToInt16 rounds to the nearest whole number with ties to even, so 12.5 gives
            // 12 and 13.5 gives 14, and values outside the short range throw OverflowException.
            // The name must be a registered movement.
            return Convert.ToInt16(this.m_move_pool.GetAngle(name, body));
        }
        
        public int GetDOFAngle(string name)
        {
            return Convert.ToInt16(this.m_move_pool.GetAngle(name, m_default_body));
        }
        
        //% finger grips / prehension
        
        public int GetGraspPercentage(string name, OgreBody body)
        {
            // The percentage is rounded the same way as in GetDOFAngle.
            return Convert.ToInt16(this.m_morph_pool.GetMorphPercentage(name, body));
        }
        
        public int GetGraspPercentage(string name)
        {
            return Convert.ToInt16(this.m_morph_pool.GetMorphPercentage(name, m_default_body));
        }
    }
}
