/*
 * Creates the game application object, then runs the player loop on console input.
 */
using System;
using PHZ;
using UnityEngine;

new GameObject("GameApplication").AddComponent<GameApplication>();
PlayerLoop.Run(Console.In);
