/*
 * Builds a Wind with an Animator and a crate collider holding a Rigidbody2D. It calls Start, then
 * each later argument's SetSpeed, then Update and OnTriggerStay2D, and prints the results.
 */
#:property EnableDefaultCompileItems=true
#:property Nullable=disable
using System.Reflection;
using UnityEngine;

var anim = new Animator();
var wind = new Wind { anim };
wind.force = 2;
var body = new Rigidbody2D();
var crate = new Collider2D { body };
crate.layer = LayerMask.NameToLayer(args[0]);
// Invokes a non-public instance method of Wind by name; an unknown name makes GetMethod return
// null, so Invoke throws.
void Call (string name, params object[] values) => typeof(Wind).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wind, values);
Call("Start");
foreach (var speed in args[1..]) wind.SetSpeed(float.Parse(speed));
Call("Update");
Call("OnTriggerStay2D", crate);
Console.WriteLine($"{anim.state} {wind.lifetime}s x={wind.transform.position.x} scale={wind.transform.localScale.x} push={body.force.x}");
