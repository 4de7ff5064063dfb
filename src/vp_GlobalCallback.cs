using UnityEngine;

/////////////////////////////////////////////////////////////////////////////////
// Defines a set of custom delegates to be used by the vp_GlobalEvent class
// and its derivatives.
/////////////////////////////////////////////////////////////////////////////////


// plain methods
public delegate void vp_GlobalCallback();
public delegate R vp_GlobalCallbackReturn<R>();
public delegate R vp_GlobalCallbackReturn<T, R>( T arg1 );
public delegate R vp_GlobalCallbackReturn<T, U, R>( T arg1, U arg2 );
public delegate R vp_GlobalCallbackReturn<T, U, V, R>( T arg1, U arg2, V arg3 );

// typed methods
public delegate void vp_GlobalCallback<T>( T arg1 );
public delegate void vp_GlobalCallback<T, U>( T arg1, U arg2 );
public delegate void vp_GlobalCallback<T, U, V>( T arg1, U arg2, V arg3 );
