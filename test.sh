#!/bin/bash -e
diff <(./example.cs a 'id:1=4=2; x'; ./example.cs b) - <<EOT
Navigating a
Navigated a id=4=2; x=
Navigating b
EOT
echo '1 passed, 0 failed'
