// Stand-in for the headset maker's platform service (sign-in and licence; not the service
// itself). Requests are answered when Request.RunCallbacks runs. The signed-in user is the one
// the host set, if any. The licence check always answers an error: nothing makes it pass.
using System;
using System.Collections.Generic;
using Oculus.Platform.Models;

namespace Oculus.Platform
{
    public static class Core
    {
        /// <summary>Host hook: the user the service reports as signed in, or null.</summary>
        public static User signedInUser;
        public static bool IsInitialized { get; private set; }
        public static void Initialize(string appId = null) { IsInitialized = true; }
        internal static void Reset() { signedInUser = null; IsInitialized = false; Request.pending.Clear(); }
    }

    public class Message
    {
        public bool IsError { get; internal set; }
        public string ErrorMessage { get; internal set; }
    }

    public class Message<T> : Message
    {
        public T Data { get; internal set; }
    }

    public class Request
    {
        internal static readonly List<Action> pending = new List<Action>();
        internal Func<Message> answer;
        Action<Message> callback;
        public Request OnComplete(Action<Message> onComplete)
        {
            callback = onComplete;
            pending.Add(() => callback(answer()));
            return this;
        }
        public static void RunCallbacks()
        {
            var due = pending.ToArray();
            pending.Clear();
            foreach (var call in due) call();
        }
    }

    public class Request<T> : Request
    {
        internal Func<Message<T>> typedAnswer;
        public Request(ulong requestID) { typedAnswer = () => new Message<T>(); }
        internal Request(Func<Message<T>> answer) { typedAnswer = answer; }
        public Request<T> OnComplete(Action<Message<T>> onComplete)
        {
            pending.Add(() => onComplete(typedAnswer()));
            return this;
        }
    }

    public static class Users
    {
        public static Request<User> GetLoggedInUser()
        {
            return new Request<User>(() => Core.IsInitialized && Core.signedInUser != null
                ? new Message<User> { Data = Core.signedInUser }
                : new Message<User> { IsError = true, ErrorMessage = "No user is signed in" });
        }
    }

    public static class Entitlements
    {
        public static Request IsUserEntitledToApplication()
        {
            // Answers with an error in this stub, for any user; the real service answers from the
            // user's entitlement to the app.
            return new Request { answer = () => new Message { IsError = true, ErrorMessage = "The user is not entitled to this application" } };
        }
    }

    public static class CAPI
    {
        static ulong lastRequest;
        /// <summary>
        /// Only marks the core initialized here, unlike the real wrapper, which starts the native
        /// platform library.
        /// </summary>
        public static bool ovr_UnityInitWrapper(string appId) { Core.Initialize(appId); return true; }
        public static ulong ovr_UnityInitWrapperAsynchronous(string appId) { Core.Initialize(appId); return ++lastRequest; }
    }
}

namespace Oculus.Platform.Models
{
    public class User
    {
        public ulong ID { get; set; }
    }

    public class PlatformInitialize { }
}
