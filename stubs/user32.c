/* Stand-in for the two user32 calls of frmMain.FormDrag (ReleaseCapture, SendMessage) where there is no
   Windows: Mono's own user32 has no ReleaseCapture. Both do nothing, so the window does not move. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hWnd, int Msg, int wParam, int lParam) { return 0; }
