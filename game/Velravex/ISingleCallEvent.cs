/*
 * Lets callers subscribe a handler meant for one call; the generic form passes a value of type T.
 */
using System;

namespace Velravex {
    public interface ISingleCallEvent {
        void SubscribeForSingleCall (Action action);
    }

    public interface ISingleCallEvent<T> {
        void SubscribeForSingleCall (Action<T> action);
    }
}
