/*
 * Prints the SDK's answers for a plain call and a probability-gated call.
 */
using System;
using UnityForAndroid;

Console.WriteLine("answer: " + SDK.Instance.U3dToSdk(5, "pay"));
Console.WriteLine("answer: " + SDK.Instance.U3dToSdkByProbability(50, 6, "ad"));
