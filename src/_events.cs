/*
 * Declares two callback signatures: one with no arguments and one that receives a CEvent.
 */
using UnityEngine;

public delegate void EventHandlerFunction();
public delegate void DataEventHandlerFunction(CEvent e);
