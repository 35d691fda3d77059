/*
 * Declares dataset callback delegates and the action and state enums. An error handler gives back
 * its daFail, daAbort or daRetry choice by writing the ref Action argument.
 */
using System;
using System.Data;
using ShineOn.Rtl;

namespace ShineOn.Rtl {
public delegate void TDataSetNotifyEvent(TCustomClientDataSet DataSet);

public delegate void TDataSetErrorEvent(TCustomClientDataSet DataSet, EDatsetException E, ref TDataAction Action);

public delegate void TFieldNotifyEvent(TField Sender);

public enum TDataAction {
  daFail,
  daAbort,
  daRetry
}

public enum TDataSetState {
  dsBrowse,
  dsEdit,
  dsInactive,
  dsInsert
}
}
