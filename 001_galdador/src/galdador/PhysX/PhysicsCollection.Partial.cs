using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    // The other half of PhysicsCollection: the overloads its shorter ones end in, each one NXU
    // call, with the strings and the notify glue it needs for the call only.

    public partial class PhysicsCollection
    {
        /// <summary>
        /// Adds the scene with everything in it; Notify hears of each object NXU adds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddEntireScene(Scene Scene, Dictionary<string, string> UserProperties, string SceneID, NxuNotify Notify)
        {
            sbyte* SceneID_ptr = Module1.ToNativeString(SceneID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            giNxuNotify* notify = Module1.NewNxuNotify(Notify, Scene.Owner);
            bool flag = Module1.NXU_importScene(this.ptr, Scene.ptr, UserProperties_ptr, SceneID_ptr, (NXU_userNotify*)notify);
            Module1.DeleteNxuNotify(notify);
            Module1.delete(UserProperties_ptr);
            Module1.delete(SceneID_ptr);
            return flag;
        }

        /// <summary>
        /// Adds an instance of the scene named SceneName, placed at RootNode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddSceneInstance(string InstanceID, string SceneName, Matrix RootNode, [MarshalAs(UnmanagedType.U1)] bool IgnorePlane, Dictionary<string, string> UserProperties)
        {
            sbyte* InstanceID_ptr = Module1.ToNativeString(InstanceID);
            sbyte* SceneName_ptr = Module1.ToNativeString(SceneName);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            NxMat34 rootNode = Module1.ToNx(RootNode);
            bool flag = Module1.NXU_addSceneInstance(this.ptr, InstanceID_ptr, SceneName_ptr, &rootNode, IgnorePlane, UserProperties_ptr);
            Module1.delete(UserProperties_ptr);
            Module1.delete(SceneName_ptr);
            Module1.delete(InstanceID_ptr);
            return flag;
        }

        /// <summary>
        /// Adds an instance of the scene named SceneName inside the current scene instance, which
        /// CloseCurrentSceneInstance ends.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddToCurrentSceneInstance(string InstanceID, string SceneName, Matrix RootNode, [MarshalAs(UnmanagedType.U1)] bool IgnorePlane, Dictionary<string, string> UserProperties)
        {
            sbyte* InstanceID_ptr = Module1.ToNativeString(InstanceID);
            sbyte* SceneName_ptr = Module1.ToNativeString(SceneName);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            NxMat34 rootNode = Module1.ToNx(RootNode);
            bool flag = Module1.NXU_addNxSceneInstance(this.ptr, InstanceID_ptr, SceneName_ptr, &rootNode, IgnorePlane, UserProperties_ptr);
            Module1.delete(UserProperties_ptr);
            Module1.delete(SceneName_ptr);
            Module1.delete(InstanceID_ptr);
            return flag;
        }
    }
}
