// Stand-in for XNA 3.1's effect classes (Effect, EffectPool, techniques, passes, parameters,
// BasicEffect): the members this project calls. An effect is read from its HLSL .fx source: its
// techniques with their passes and its top-level parameters; nothing is compiled or run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Microsoft.Xna.Framework.Graphics
{
    public class Effect
    {
        EffectPool effectPool;
        EffectTechniqueCollection techniques;
        EffectParameterCollection parameters;
        EffectTechnique currentTechnique;

        /// <summary>Clones the source effect: same techniques, own parameter values, same pool.</summary>
        protected Effect(GraphicsDevice graphicsDevice, Effect cloneSource)
        {
            effectPool = cloneSource.effectPool;
            techniques = new EffectTechniqueCollection(cloneSource.techniques);
            parameters = new EffectParameterCollection(cloneSource.parameters);
            if (cloneSource.currentTechnique != null)
                currentTechnique = techniques[cloneSource.currentTechnique.Name];
        }

        internal Effect(GraphicsDevice graphicsDevice, EffectTechniqueCollection techniques,
            EffectParameterCollection parameters, EffectPool effectPool)
        {
            this.techniques = techniques;
            this.parameters = parameters;
            this.effectPool = effectPool;
            if (techniques.Count > 0)
                currentTechnique = techniques[0];
        }

        public EffectPool EffectPool { get { return effectPool; } }
        public EffectTechniqueCollection Techniques { get { return techniques; } }
        public EffectParameterCollection Parameters { get { return parameters; } }

        public EffectTechnique CurrentTechnique
        {
            get { return currentTechnique; }
            set { currentTechnique = value; }
        }

        /// <summary>
        /// Begin and End do nothing in this stub, whereas in XNA they start and finish rendering
        /// with the effect and save and restore device state.
        /// </summary>
        public void Begin() { }
        public void End() { }

        /// <summary>
        /// Reads the techniques (with their passes) and the top-level parameters of an HLSL effect
        /// source. Parameters declared shared are one object per pool.
        /// </summary>
        internal static Effect FromSource(GraphicsDevice device, string source)
        {
            EffectPool pool = new EffectPool();
            List<EffectTechnique> techniques = new List<EffectTechnique>();
            List<EffectParameter> parameters = new List<EffectParameter>();
            source = Regex.Replace(source, @"//[^\n]*|/\*.*?\*/", " ", RegexOptions.Singleline);

            int depth = 0, start = 0;
            for (int i = 0; i < source.Length; i++)
            {
                char c = source[i];
                if (c == '{')
                    depth++;
                else if (c == '}' && --depth == 0 && !NextIsSemicolon(source, i + 1))
                {
                    ReadTechnique(source.Substring(start, i + 1 - start), techniques);
                    start = i + 1;
                }
                else if (c == ';' && depth == 0)
                {
                    ReadParameter(source.Substring(start, i - start), parameters, pool);
                    start = i + 1;
                }
            }
            return new Effect(device, new EffectTechniqueCollection(techniques),
                              new EffectParameterCollection(parameters), pool);
        }

        static bool NextIsSemicolon(string source, int index)
        {
            while (index < source.Length && char.IsWhiteSpace(source[index]))
                index++;
            return index < source.Length && source[index] == ';';
        }

        static void ReadTechnique(string block, List<EffectTechnique> techniques)
        {
            Match m = Regex.Match(block, @"^\s*technique\w*\s+(\w+)");
            if (!m.Success)
                return;     // a function or a struct
            List<EffectPass> passes = new List<EffectPass>();
            foreach (Match p in Regex.Matches(block, @"\bpass\s+\w+"))
                passes.Add(new EffectPass());
            techniques.Add(new EffectTechnique(m.Groups[1].Value, new EffectPassCollection(passes)));
        }

        static void ReadParameter(string declaration, List<EffectParameter> parameters, EffectPool pool)
        {
            // Everything from '=' on is dropped, so source initialisers are lost. Until SetValue
            // is called, reading a parameter gives an exception, null or zero here (the result
            // depends on the getter), whereas XNA returns the initial value declared in the
            // source.
            string head = Regex.Split(declaration, @"[=:<{]")[0];
            Match m = Regex.Match(head, @"^\s*((?:\w+\s+)*?)(\w+)\s+(\w+)\s*(\[[^\]]*\])?\s*$");
            if (!m.Success || m.Groups[2].Value == "struct" || Regex.IsMatch(m.Groups[1].Value, @"\b(static|typedef)\b"))
                return;
            string name = m.Groups[3].Value;
            if (Regex.IsMatch(m.Groups[1].Value, @"\bshared\b"))
                parameters.Add(pool.GetShared(name));
            else
                parameters.Add(new EffectParameter(name, false));
        }
    }

    /// <summary>Holds the parameters that effects created in it share.</summary>
    public class EffectPool
    {
        Dictionary<string, EffectParameter> shared = new Dictionary<string, EffectParameter>();

        internal EffectParameter GetShared(string name)
        {
            EffectParameter parameter;
            if (!shared.TryGetValue(name, out parameter))
                shared.Add(name, parameter = new EffectParameter(name, true));
            return parameter;
        }
    }

    public class EffectParameter
    {
        string name;
        bool isShared;
        object value;

        internal EffectParameter(string name, bool isShared)
        {
            this.name = name;
            this.isShared = isShared;
        }

        /// <summary>A clone's own copy of a parameter; a shared one stays the pool's object.</summary>
        internal EffectParameter Clone()
        {
            if (isShared)
                return this;
            EffectParameter copy = new EffectParameter(name, false);
            copy.value = value is Array ? ((Array)value).Clone() : value;
            return copy;
        }

        public string Name { get { return name; } }

        public void SetValue(bool value) { this.value = value; }
        public void SetValue(int value) { this.value = value; }
        public void SetValue(float value) { this.value = value; }
        public void SetValue(float[] value) { this.value = value.Clone(); }
        public void SetValue(Vector3 value) { this.value = value; }
        public void SetValue(Vector3[] value) { this.value = value.Clone(); }
        public void SetValue(Vector4 value) { this.value = value; }
        public void SetValue(Matrix value) { this.value = value; }
        public void SetValue(Texture value) { this.value = value; }

        public bool GetValueBoolean() { return (bool)value; }
        public int GetValueInt32() { return (int)value; }
        public float GetValueSingle() { return Convert.ToSingle(value); }
        public Vector3 GetValueVector3() { return (Vector3)value; }
        public Vector3[] GetValueVector3Array(int count) { return ((Vector3[])value)[..count]; }
        public Vector4 GetValueVector4() { return (Vector4)value; }
        public Matrix GetValueMatrix() { return (Matrix)value; }
        public Texture2D GetValueTexture2D() { return (Texture2D)value; }
    }

    public class EffectParameterCollection
    {
        List<EffectParameter> parameters;

        internal EffectParameterCollection(List<EffectParameter> parameters)
        {
            this.parameters = parameters;
        }

        internal EffectParameterCollection(EffectParameterCollection source)
        {
            parameters = source.parameters.ConvertAll(p => p.Clone());
        }

        /// <summary>Null for a name the effect does not declare.</summary>
        public EffectParameter this[string name]
        {
            get { return parameters.Find(p => p.Name == name); }
        }
    }

    public class EffectTechnique
    {
        string name;
        EffectPassCollection passes;

        internal EffectTechnique(string name, EffectPassCollection passes)
        {
            this.name = name;
            this.passes = passes;
        }

        public string Name { get { return name; } }
        public EffectPassCollection Passes { get { return passes; } }
    }

    public class EffectTechniqueCollection
    {
        List<EffectTechnique> techniques;

        internal EffectTechniqueCollection(List<EffectTechnique> techniques)
        {
            this.techniques = techniques;
        }

        internal EffectTechniqueCollection(EffectTechniqueCollection source)
        {
            techniques = source.techniques.ConvertAll(t => new EffectTechnique(t.Name, t.Passes));
        }

        public int Count { get { return techniques.Count; } }
        public EffectTechnique this[int index] { get { return techniques[index]; } }

        /// <summary>Null for a name the effect does not declare.</summary>
        public EffectTechnique this[string name]
        {
            get { return techniques.Find(t => t.Name == name); }
        }
    }

    public class EffectPass
    {
        /// <summary>
        /// No shader or render state is applied here, whereas in XNA Begin applies this pass's
        /// state to the device before drawing.
        /// </summary>
        public void Begin() { }
        public void End() { }
    }

    public class EffectPassCollection : IEnumerable<EffectPass>
    {
        List<EffectPass> passes;

        internal EffectPassCollection(List<EffectPass> passes)
        {
            this.passes = passes;
        }

        public IEnumerator<EffectPass> GetEnumerator() { return passes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
