/* Stand-in for the two user32.dll calls of ImportWizard_Load (GetSystemMenu, EnableMenuItem).
   Mono has no user32; ExamCreator's app config maps user32.dll here, and the calls do nothing. */
void *GetSystemMenu(void *hWnd, int bRevert) { return 0; }
int EnableMenuItem(void *hMenu, int wIDEnableItem, int wEnable) { return -1; }
