/*
 * Registry of named morphs that also remembers, per body and morph, the last percentage applied
 * with success. Morph applies an absolute percentage and Move adds to the stored one. Calls
 * without a body use DefaultOgreBody.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Body3D
{
    public class OgreMorphPool
    {
        private OgreBody m_default_body;
        public OgreBody DefaultOgreBody
        {
            get { return m_default_body; }
            set { m_default_body = value; }
        }

        private Dictionary<string, OgreMorph> m_morphs =
            new Dictionary<string, OgreMorph>();

        /// <summary>
        /// Stored values are clamped percentages in 0–100, not fractions; a failed morph leaves the
        /// previous value.
        /// </summary>
        private Dictionary<OgreBody, Dictionary<OgreMorph, float>>
            m_body_morph_percents =
            new Dictionary<OgreBody, Dictionary<OgreMorph, float>>();

        public OgreMorphPool()
        {
        }

        /// <summary>
        /// Clamping here too keeps the stored value in range, since morph.Morph clamps only its own
        /// copy.
        /// </summary>
        protected bool Morph(OgreMorph morph,
            OgreBody body, float percent)
        {
            if (morph == null)
                return false;
            if (percent < 0.0f)
            {
                percent = 0.0f;
            }
            else if (percent > 100.0f)
            {
                percent = 100.0f;
            }
            bool b = morph.Morph(body, percent);
            if (b)
            {
                if (
                    !m_body_morph_percents.Keys.Contains(body))
                    m_body_morph_percents[body] = new Dictionary<OgreMorph, float>();
                Dictionary<OgreMorph, float> d = m_body_morph_percents[body];
                if (d == null) d = new Dictionary<OgreMorph, float>();
                d[morph] = percent;
            }
            return b;
        }

        /// <summary>
        /// Returns false without replacing when the key exists; the key need not equal the morph's
        /// Name.
        /// </summary>
        public bool AddMorph(string key_name, OgreMorph morph)
        {
            if (m_morphs.Keys.Contains(key_name))
                return false;
            m_morphs.Add(key_name, morph);
            return true;
        }

        public bool AddMorph(OgreMorph morph)
        {
            return AddMorph(morph.Name, morph);
        }

        public bool RemoveMorph(OgreMorph morph)
        {
            // Returns right after removing the first key that holds this instance, so the keys are
            // not enumerated after they change; stored percentages for the morph are kept.
            foreach (string key in m_morphs.Keys)
            {
                if(m_morphs[key] == morph)
                    return RemoveMorph(key);
            }
            return false;
        }

        public bool RemoveMorph(string key_name)
        {
            return m_morphs.Remove(key_name);
        }

        public OgreMorph GetMorph(string key_name)
        {
            if (m_morphs.Keys.Contains(key_name))
                return m_morphs[key_name];
            return null;
        }

        public bool Morph(string name, OgreBody body, float percent)
        {
            return Morph(GetMorph(name), body, percent);
        }

        public bool Morph(string name, float percent)
        {
            return Morph(name, m_default_body, percent);
        }

        /// <summary>
        /// Relative change: a missing record (a negative code) counts as 0, so 30 + 20 gives 50,
        /// and 90 + 20 is clamped to 100.
        /// </summary>
        public bool Move(string name, OgreBody body, float percent)
        {
            float body_percent = GetMorphPercentage(name, body);
            if (body_percent < 0.0f)
                body_percent = 0.0f;
            body_percent += percent;
            return Morph(name, body, body_percent);
        }

        public bool Move(string name, float percent)
        {
            return Move(name, m_default_body, percent);
        }

        /// <summary>
        /// Negative results are codes, not percentages: -1 the body was never morphed with success,
        /// -2 no morph has this name, -3 this morph was never applied to this body.
        /// </summary>
        public float GetMorphPercentage(string name, OgreBody body)
        {
            if (!m_body_morph_percents.Keys.Contains(body))
                return -1.0f;
            OgreMorph m = GetMorph(name);
            if (m == null)
                return -2.0f;
            Dictionary<OgreMorph, float> d = m_body_morph_percents[body];
            if (!d.Keys.Contains(m))
                return -3.0f;
            return d[m];
        }

        public float GetMorphPercentage(string name)
        {
            return GetMorphPercentage(name, m_default_body);
        }
    }
}
