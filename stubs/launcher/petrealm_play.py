# Stand-in for the game's own launcher, another program: it only says how it was started.
import os, sys
print("launcher in %s isolated=%d dont_write_bytecode=%d"
      % (os.getcwd(), sys.flags.isolated, sys.flags.dont_write_bytecode))
