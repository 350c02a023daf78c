#!/bin/sh
# Plays the signer for the example's signature job (J1) with xdotool: waits for the capture
# dialog, draws a signature on the pad with the mouse, types the signer's name and presses Accept.
# The dialog is laid out for a client area of 625x287, which WinForms scales to the window's.
at() { xdotool mousemove --window "$client" $(($1 * WIDTH / 625)) $(($2 * HEIGHT / 287)); }
# Waits for the capture dialog, runs the command given (if any) on it, types the name and presses Accept.
capture() {
  w=$(xdotool search --sync --limit 1 --name '^Capture$')
  [ -n "$w" ] || exit 1
  sleep 1
  client=$(xwininfo -children -id "$w" | awk '/^ +0x/ {print $1; exit}')
  eval "$(xdotool getwindowgeometry --shell "$client")"
  "$@"
  at 300 18; xdotool click 1; sleep 0.2; xdotool type "${SIGNER:-Marta Okafor}"
  at 172 262; xdotool click 1
}
draw() {
  at 90 110; xdotool mousedown 1
  for p in "120 80" "150 140" "190 85" "230 140" "270 90" "320 120" "380 100"; do at $p; sleep 0.05; done
  xdotool mouseup 1
}
capture draw
# Then the Scriptel pad (J1) and the ePad tablet (J2): the signature is drawn on each pad's own
# window; the Scriptel capture dialog (laid out as above) takes the name and Accept, the ePad
# host's dialog OK.
pad() {
  p=$(xdotool search --sync --limit 1 --name "^$1\$")
  sleep 1
  xdotool mousemove --window "$p" 30 60; sleep 0.1; xdotool mousedown 1
  for q in "60 30" "90 100" "130 40" "170 110" "210 50" "250 90"; do xdotool mousemove --window "$p" $q; sleep 0.05; done
  xdotool mouseup 1
}
pad 'Scriptel pad'
capture
pad 'ePad tablet'
w=$(xdotool search --sync --limit 1 --name '^ePad signature$')
sleep 0.5
xdotool mousemove --window "$(xwininfo -children -id "$w" | awk '/^ +0x/ {print $1; exit}')" 130 186 click 1
